/*
 * Static step helpers of the Python-scripting Grasshopper component. Each helper receives the
 * working variables by reference plus the component instance (`__me`), does one short piece of
 * work, and either writes into `result` the number of the step to run next or sets one or both of
 * the two counters that follow `result`. Steps that branch pick between two adjacent numbers from
 * a condition, such as an enumerator advancing, a list being empty, a file existing or a task
 * having finished. The work covers several stages: preparing script files and parsing parameters,
 * splitting and de-duplicating Python search paths, invoking Python callables, and unpacking a
 * Python result into a tuple matched to output names before setting Grasshopper outputs. Values
 * written in one step are read by later ones, so callers must pass the same variables each time.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using NuGet.Configuration;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Calls `NetworkSidbodyWithLocal` with the seen-module set and `tmpPath`, then advances
		/// `E_0`. If `MoveNext` succeeds, `result` is 1 × -27 + 347 = 320; once the enumerator is
		/// exhausted it is 347. The return value is always false and carries no information.
		/// </summary>
		private static bool ValueAtReturnGetOrCreateEventRegistrationTokenTable(ref int result, ref int num2, ref int num3, Exception e, ref string item, ref string line, ref HashSet<string> seenModules, ref Py.GILState gil, ref object rt, ref object rd, ref object ro, ref object ri, ref IEnumerator E_0, ref object item2, ref IEnumerator E_1, ref object loopBody, ref string code, ref IDisposable E_2, ref int idx, ref string tmpPath, ref bool match_2, ref string script, CodeIDEPythonComponent __me)
		{
			 NetworkSidbodyWithLocal(seenModules, tmpPath);  result = (((E_0.MoveNext() ? 1 : 0) * -27) + 347);  return default(bool);
		}
		/// <summary>
		/// Hands back the current `flag` unchanged and resets the first counter to 0. It reads
		/// nothing from the Python objects or preview arguments it receives.
		/// </summary>
		private static bool MajorRevisionSerializationNullKey(ref int result, ref int num6, ref int num7, Exception e, ref Py.GILState gil, ref PyObject op, ref PyObject chk, ref bool flag, CodeIDEPythonComponent __me, PyObject obj_2, IGH_PreviewArgs obj_3)
		{  bool res = flag; num6 = 0; return res;
		}
		/// <summary>
		/// Looks up the parsed parameter at `outIndex` in `CurrencyWrapperResourceTypeIdInt`. If
		/// that parameter is an output, `result` is 9 + 225 = 234; otherwise it is 225. `outIndex`
		/// must be a valid index into that list, or the indexer throws.
		/// </summary>
		private static void LogMessageEventHandlerIObjectReference(ref int result, ref int num2, ref int num3, Exception e, ref object text, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outputIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{  int _ = (__me.CurrencyWrapperResourceTypeIdInt[outIndex].IsOutput ? 1 : 0) * 9; result = _ + 225; return; }
		/// <summary>
		/// Converts `_val` through `IExpandoAlreadyInProgress` and stores the result in
		/// `outObjects` at `inIndex`, not at `outIndex`. It then moves on to 233; `inIndex` must
		/// lie within `outObjects`.
		/// </summary>
		private static void InlineVarCloseNamespace(ref int result, ref int num2, ref int num3, Exception e, ref object text, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outputIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{  outObjects[inIndex] = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.IExpandoAlreadyInProgress(_val);  result = 233;  }
		/// <summary>
		/// Keeps `E_0` as an `IDisposable` in `E_2` so it can be released later. `result` becomes
		/// 349 when the enumerator supports disposal and 350 when the cast yields null.
		/// </summary>
		private static bool IEnumIDENTITYATTRIBUTEgetBuffer(ref int result, ref int num5, ref int num6, Exception e, ref string item, ref string line, ref HashSet<string> seenModules, ref Py.GILState gil, ref object rt, ref object rd, ref object ro, ref object ri, ref IEnumerator E_0, ref object item2, ref IEnumerator E_1, ref object loopBody, ref string code, ref IDisposable E_2, ref int idx, ref string tmpPath, ref bool match_2, ref string script, CodeIDEPythonComponent __me)
		{  E_2 = E_0 as IDisposable; int _ = (E_2 != null ? 0 : 1) * 1; result = _ + 349; return default(bool);
		}
		/// <summary>
		/// Asks Grasshopper to recompute the component by expiring its solution with recompute set
		/// to true, then resets the first counter to 0.
		/// </summary>
		private static void getTotalHoursHardwareDevice(ref int result, ref int num8, ref int num9, CodeIDEPythonComponent __me)
		{  __me.ExpireSolution(true); num8 = 0;  }
		/// <summary>
		/// Branches on whether any aligned output names exist. With a non-empty list, (1 - 1) × -1
		/// = 0, giving 261; with an empty list, (0 - 1) × -1 = 1, giving 262.
		/// </summary>
		private static void IsByRefInitialQuotePunctuation(ref int result, ref int num2, ref int num3, Exception e, ref object text, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outputIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{ int _ = ((alignedOutputParamNames.Count > 0 ? 1 : 0) + -1) * -1 * 1; result = _ + 261; return; }
		/// <summary>
		/// Wraps `op` as a Python list and copies its items into `pyOutputObjects`, replacing
		/// whatever that variable held. An empty list sends control to 287; one or more items send
		/// it to 288.
		/// </summary>
		private static void ISymbolDocumentAwayFromZero(ref int result, ref int num6, ref int num7, Exception e, ref List<PyObject> pyOutputObjects, ref List<object> listItems, ref Type type, ref List<object> items, ref List<PyObject>.Enumerator E_0, ref object item, ref object item2, PyObject op, IGH_DataAccess obj_2, int index)
		{  int _ = (pyOutputObjects = new PyList(op).ToList<PyObject>()).Count == 0 ? 0 : 1; result = _ * 1 + 287;}
		/// <summary>
		/// Only tests whether `rhinoPyPath` has been obtained: 437 when it is null, 438 otherwise.
		/// The returned `PyObject` is always null.
		/// </summary>
		private static PyObject DisableSearchDSRuntimeWrappedException(ref int result, ref int num11, ref int num12, ref PyObject rhinoPyPath, PyModule pythonModule, string append)
		{  int _ = (rhinoPyPath == null ? 0 : 1) * 1; result = _ + 437; return default(PyObject); }

		/// <summary>
		/// Replaces the component's canvas attributes with a new
		/// `MultiDomainHostMethodSemanticsAttributes` bound to this component, then resets the
		/// first counter to 0.
		/// </summary>
		private static void getResolvedAssemblyFilesGetOwner(ref int result, ref int num15, ref int num16, CodeIDEPythonComponent __me)
		{  __me.m_attributes = new CodeIDEPythonComponent.MultiDomainHostMethodSemanticsAttributes(__me); num15 = 0;  }
		/// <summary>
		/// Disposes the enumerator previously kept in `E_2` and sets the first counter to 3. The
		/// returned list is always null.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> AMDSafeProvHandle(ref int result, ref int num18, ref int num19, Exception e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref string code, ref string[] paragraphs, ref object _object, ref string tmpPath, ref Py.GILState gil, ref object rt, ref object rd, ref object ro, ref IEnumerator E_0, ref object item2, ref object loopBody, ref string fileText, ref Dictionary<string, (string autoGenType, string name)> stringBuilder, ref Regex _timeline, ref IEnumerator E_1, ref string GHIO_TYPENAME, ref string nNum, ref string text, ref IDisposable E_2, ref Dictionary<string, (string autoGenType, string name)> new_names, ref bool match_2, ref string[] lista, ref int i3, ref string depth, ref Match match_3, ref int flags_new, ref int lvl, ref int lvl_actual, ref int margin, ref object str, ref string op, ref string ws1, ref bool nex, ref string ws2, ref string line, ref List<string> locals, ref object o2, ref object o3, ref object o1, ref object exp, ref List<string> items, ref object gH_IO_TYPE_INT, ref object gH_SERIALIZATION_OPTIONS, ref IEnumerator gen, ref object obj, ref int i, ref string name, ref bool add, ref string line0, CodeIDEPythonComponent __me)
		{ E_2.Dispose(); num18 = 3; return default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>);
		}
		/// <summary>
		/// Makes sure the script files exist before parsing parameters from them, and stores the
		/// parsed list in `CurrencyWrapperResourceTypeIdInt`. The next step depends on the Python
		/// engine's state: 455 if it is already initialized, 454 if not.
		/// </summary>
		private static void ICustomPropertyProviderImplCopyToAsyncInternald(ref int result, ref int num22, ref int num23, Exception e, ref string item, ref string line, ref Py.GILState gil, ref object rt, ref object rd, ref PyModule pythonModule, ref RhinoDoc rhinoDoc, ref GH_Document grasshopperDocument, ref PyObject rhinoPyPath, ref Exception exception, CodeIDEPythonComponent __me)
		{  __me.EnsureScriptFiles(); __me.CurrencyWrapperResourceTypeIdInt = __me.ParseScriptParams(); result = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 454; }
		/// <summary>
		/// Builds a `GetDynamicDirectoryGetCachedSoapAttribute` from `item2` with a null second
		/// argument, resets the first counter to 0 and returns the new object. The other reference
		/// parameters are left untouched.
		/// </summary>
		private static CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute LdsfldUnaligned(ref int result, ref int num25, ref int num26, ref CodeIDEPythonComponent.NumberNegativePatterngetWantsToListen pyRuntimes, ref List<CodeIDEPythonComponent.PyRuntimeInfo> list, ref object item, ref CodeIDEPythonComponent.PyRuntimeInfo item2, ref CodeIDEPythonComponent.PyRuntimeInfo item3, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string GHIO_TYPENAME, CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers f, CodeIDEPythonComponent __me)
		{ CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute G  = new CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute(item2, null); num25 = 0; return G;  }
		/// <summary>
		/// Branches only on `NaNCheck`: true gives 753, false gives 754. The returned runtime info
		/// is always null, and `pid` and `num32` are not read.
		/// </summary>
		private static CodeIDEPythonComponent.PyRuntimeInfo ActionCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int result, ref int num28, ref int num29, Exception e, ref object OBJECT, ref Process process, ref string code, ref string item, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string[] array, ref CodeIDEPythonComponent.PyRuntimeInfo tmp, ref string item2, ref string tmpPath, ref Exception exception, ref string GHIO_TYPENAME, string pid, bool NaNCheck, bool num32)
		{  int _ = (NaNCheck ? 0 : 1) * 1; result = _ + 753;  return default(CodeIDEPythonComponent.PyRuntimeInfo);
		}
		/// <summary>
		/// Terminates `process`, then sets the counters to 4 and 301.
		/// `StrongNameMembershipConditionITypeLibExporterNameProvider` writes the same pair without
		/// killing anything.
		/// </summary>
		private static void GetPInvokeMapgetServicePackMinor(ref int result, ref int num30, ref int num31, Exception e, Process process)
		{  process.Kill(); num30 = 4;  num31 = 301; }
		/// <summary>
		/// Prepares path de-duplication. `items` compares strings ordinally, so paths differing
		/// only in case count as distinct. `append` is split on the platform path separator (";" on
		/// Windows), so "a;b" gives ["a", "b"] and an empty string gives one empty entry. `j`
		/// starts at 0 and control moves to 733.
		/// </summary>
		private static List<string> DESMessageSurrogate(ref int result, ref int num34, ref int num35, Exception e, ref object pyPathAppendText, ref string append, ref List<string> listItems, ref HashSet<string> items, ref string[] sitePaths, ref int j, ref string pyPath, ref List<string>.Enumerator E_0, ref string item2, CodeIDEPythonComponent __me)
		{ StringComparer ordinal = StringComparer.Ordinal; listItems = new List<string>(); items = new HashSet<string>(ordinal); sitePaths = append.Split(new char[] { Path.PathSeparator }); j = 0; result = 733; return default(List<string>);}
		/// <summary>
		/// Checks whether the file named by `item` exists on disk: 31 if it does, 30 if not. None
		/// of the other path parameters are read here.
		/// </summary>
		private static void getIsGenericParameterSafeLocalAllocHandle(ref int result, ref int num39, ref int num40, ref object pyPathAppendText, ref string append, ref string line, ref string pyPath, ref string sitePathsDir, ref string userSitePkgDir, ref string userSitePkgDirAlt, ref string sitePaths, ref string siteText, ref string item, ref string item2, ref string sitePathsArray, ref string usSitePkgMatch, ref string usSitePkgAltMatch, ref string path, ref string append2, ref string siteLine, ref string pkgPath, ref string pkgPathAlt, string userSitePkgMatch, string userSitePkgAltMatch, CodeIDEPythonComponent __me)
		{  int _ = (File.Exists(item) ? 1 : 0) * 1; result = _ + 30; }
		/// <summary>
		/// Loop test over `sitePaths` with counter `j`. While `j` is below the array length,
		/// `result` is -21 + 650 = 629; once `j` reaches the end it is 650. With the single-entry
		/// array from an empty input, exactly one pass runs.
		/// </summary>
		private static string TrySetExceptiongetInheritedObjectAceType(ref int result, ref int num42, ref int num43, Exception e, ref List<string> listItems, ref string append, ref string line, ref object obj_2, ref string sitepackagesSitePathsSetText, ref List<string>.Enumerator E_0, ref string pyPath, ref string[] sitePaths, ref int j, ref string tmpPath, ref IEnumerator<string> E_1, ref string sitePath, ref IEnumerator<string> E_2, ref string item, ref string item2)
		{  result = (j < sitePaths.Length ? 1 : 0) * -21 + 650; return default(string);}
		/// <summary>
		/// Calls `PtrToStringBSTRSerializationFieldInfo` on the component, then resets the first
		/// counter to 0.
		/// </summary>
		private static void ContractArgumentValidatorAttributeSoapEntity(ref int result, ref int num45, ref int num46, CodeIDEPythonComponent __me)
		{  __me.PtrToStringBSTRSerializationFieldInfo();  num45 = 0;  }
		/// <summary>
		/// Follows the call that stores a Python callable's return value in `ws`. A non-null `ws`
		/// gives 425, a null `ws` gives 426. The return value is always false.
		/// </summary>
		private static bool SerializedStreamHeaderILOnly(ref int result, ref int num48, ref int num49, Exception e, ref Py.GILState gil, ref PyObject op, ref PyObject ws, ref bool flag, CodeIDEPythonComponent __me, PyObject obj_2, IGH_PreviewArgs obj_3)
		{  result = (((object) ws != null ? 0 : 1) * 1) + 425; return default(bool);
		}
		/// <summary>
		/// Returns `lpType` as it stands and sets the first counter to 0. The resource-index and
		/// pointer parameters are not read.
		/// </summary>
		private static string ObjectAceTypePresentBranch(ref int result, ref int num4, ref int num5, Exception e, ref uint dwIndex, ref uint bv_uint, ref IntPtr pResourceName, ref string lpTByte, ref string str, ref object pIID, ref string lpType)
		{  string res = lpType; num4 = 0; return res;
		}
		/// <summary>
		/// Only resets the first counter to 0. The GIL state and exception parameters are left as
		/// they are.
		/// </summary>
		private static void ClassInterfaceTypeIsNull(ref int result, ref int num2, ref int num3, Exception e, ref Py.GILState gil, CodeIDEPythonComponent __me)
		{  num2 = 0; }
		/// <summary>
		/// Sets the counters to 5 and 480 and returns false. The reader, file content and task
		/// variables are not used.
		/// </summary>
		private static bool ComparisonResultEventListener(ref int result, ref int num2, ref int num3, Exception e, ref object _object, ref byte[] fileContent, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers useJit, ref Version result2, ref int i, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule pythonModule, ref RhinoDoc rhinoDoc, ref GH_Document grasshopperDocument, ref PyObject rhinoPyPath, ref Exception exception, CodeIDEPythonComponent __me, GH_IO.Serialization.GH_IReader reader)
		{  num2 = 5; num3 = 480; return default(bool);
		}
		/// <summary>
		/// Moves on to step 481 and returns false, touching nothing else.
		/// </summary>
		private static bool getReasongetTaskScheduler(ref int result, ref int num5, ref int num6, Exception e, ref object _object, ref byte[] fileContent, ref CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers useJit, ref Version result2, ref int i, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule pythonModule, ref RhinoDoc rhinoDoc, ref GH_Document grasshopperDocument, ref PyObject rhinoPyPath, ref Exception exception, CodeIDEPythonComponent __me, GH_IO.Serialization.GH_IReader reader)
		{  result = 481; return default(bool);
		}
		/// <summary>
		/// Calls the Python object `obj_2` with `op` as its single positional argument and keeps
		/// the returned object in `ws`. The following null test on `ws` then decides the branch.
		/// </summary>
		private static bool GetFileInternalCall(ref int result, ref int num13, ref int num14, Exception e, ref Py.GILState gil, ref PyObject op, ref PyObject ws, ref bool flag, CodeIDEPythonComponent __me, PyObject obj_2, IGH_PreviewArgs obj_3)
		{  ws = obj_2.Invoke(new PyObject[] { op });
		  result = 423; return default(bool);
		}
		/// <summary>
		/// Moves on to 604. The process, regex and enumerator parameters are left unchanged.
		/// </summary>
		private static string TargetTypeAssemblysetAllInternalsVisible(ref int result, ref int num48, ref int num49, Exception e, ref Process proces, ref object _object, ref Regex regex, ref IEnumerator E_0, ref string path0, ref string item0, ref string item2, ref IDisposable E_1)
		{
		  result = 604; return default(string); 
		}
		/// <summary>
		/// Disposes the string enumerator `E_0` and sets the first counter to 1. The returned list
		/// is always null.
		/// </summary>
		private static List<string> ReflectionOnlyLoadFromCopy(ref int result, ref int num52, ref int num53, Exception e, ref List<string> listItems, ref bool flag, ref string append, ref object obj_2, ref IEnumerator<string> E_0, ref string item, ref string item2, ref string item3)
		{  E_0.Dispose();  num52 = 1;  return default(List<string>);
		}
		/// <summary>
		/// Starts the task returned by `ContextStaticAttributeSecurityAssert` and keeps it in
		/// `massageTask`. If it has already completed, `result` is 204; otherwise it is 203.
		/// </summary>
		private static void setStringExportedTypes(ref int result, ref int num55, ref int num56, Exception e, ref Task massageTask, ref object ri, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception_2, ref Exception exception, ref string code, CodeIDEPythonComponent __me)
		{  Task massageTask2 = __me.ContextStaticAttributeSecurityAssert(); massageTask = massageTask2; result = ((massageTask.IsCompleted ? 1 : 0) * 1 + 203);}
		/// <summary>
		/// Asks `StackBehavioursetDescription` for a display path for `runtimeInfo`, written into
		/// `displayPath`. `result` is 559 when that call returns true and 560 when it returns
		/// false.
		/// </summary>
		private static List<CodeIDEPythonComponent.PyRuntimeInfo> GetRuntimeInterfaceAsObjectGetMonthsInYear(ref int result, ref int num1, ref int num2, Exception e, ref bool flag, ref List<CodeIDEPythonComponent.PyRuntimeInfo> pyRuntimes, ref List<string>.Enumerator E_3, ref string pyPath, ref string text3, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string displayPath, CodeIDEPythonComponent __me)
		{  int _ = (!StackBehavioursetDescription(runtimeInfo, out displayPath) ? 1 : 0) * 1; result = 559 + _; return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
		}
		/// <summary>
		/// Tests the static `SuppressFlowRuntime` field on `signStoreOperationUnpinDeployment`:
		/// null gives 126, any value gives 127.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getCanWriteRuntimeEnvironment(ref int result, ref int num59, ref int num60, Exception e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref string code, ref string[] paragraphs, ref object _object, ref string tmpPath, ref Py.GILState gil, ref object rt, ref object rd, ref object ro, ref IEnumerator E_0, ref object item2, ref object loopBody, ref string fileText, ref Dictionary<string, (string autoGenType, string name)> stringBuilder, ref Regex _timeline, ref IEnumerator E_1, ref string GHIO_TYPENAME, ref string nNum, ref string text, ref IDisposable E_2, ref Dictionary<string, (string autoGenType, string name)> new_names, ref bool match_2, ref string[] lista, ref int i3, ref string depth, ref Match match_3, ref int flags_new, ref int lvl, ref int lvl_actual, ref int margin, ref object str, ref string op, ref string ws1, ref bool nex, ref string ws2, ref string line, ref List<string> locals, ref object o2, ref object o3, ref object o1, ref object exp, ref List<string> items, ref object gH_IO_TYPE_INT, ref object gH_SERIALIZATION_OPTIONS, ref IEnumerator gen, ref object obj, ref int i, ref string name, ref bool add, ref string line0, CodeIDEPythonComponent __me)
		{  int _ = (CodeIDEPythonComponent.signStoreOperationUnpinDeployment.SuppressFlowRuntime == null ? 0 : 1) * 1; result = _ + 126; return default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>);
		}
		/// <summary>
		/// Returns `flag` unchanged and resets the first counter to 0. The bounding boxes and
		/// Python objects are not read.
		/// </summary>
		private static bool TokenImpersonationLevelTryGet(ref int result, ref int num, ref int num2, Exception e, ref PyObject op, ref Py.GILState gil, ref PyObject ws, ref object _object, ref BoundingBox boundingBox, ref object item, ref bool flag, ref BoundingBox boundingBox2, CodeIDEPythonComponent __me)
		{ bool res = flag; num = 0;   return res;
		}
		/// <summary>
		/// Reads `rhinoPyPath`, which is not among this method's parameters and so refers to a
		/// member of the class. Null gives 539, non-null gives 540.
		/// </summary>
		private static void getIllogicalCallContextFreeHString(ref int result, ref int num9, ref int num10, ref CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute pyRuntime, ref object pythonEngine, CodeIDEPythonComponent __me)
		{  int _ = ((object)rhinoPyPath == null ? 0 : 1) * 1; result = _ + 539; }
		/// <summary>
		/// Normalizes the Python value into a tuple: a tuple is wrapped as is, anything else
		/// becomes a one-item tuple. The usable count is the smaller of the tuple length and the
		/// number of aligned output names, so a 3-tuple with 2 names gives 2, and a scalar with no
		/// names gives 0. `index` restarts at 0.
		/// </summary>
		private static void setFailedAssemblyInfoThreadTransferReceive(ref int result, ref int num64, ref int num65, Exception e, ref object OBJECT, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outputIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{  Python.Runtime.PyTuple glbWd = PyTuple.IsTupleType(val) ? new PyTuple(val) : new PyTuple(new PyObject[] { val });  tuple = glbWd; pyTupleIndex = Math.Min((int)((PyObject)tuple).Length(), alignedOutputParamNames.Count);  index = 0; result = 258; }
		/// <summary>
		/// Moves on to 281. The message enumerator and `runtimeInfo` are not read.
		/// </summary>
		private static void getAttributeStringDTSubString(ref int result, ref int num2, ref int num3, Exception e, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator E_2, ref Tuple<GH_RuntimeMessageLevel, string> runtimeInfo, CodeIDEPythonComponent __me) { result = 281; }
		/// <summary>
		/// Trims `pyPath` and records where its first dot falls. For " numpy.linalg " the trimmed
		/// text is "numpy.linalg", the dot is at 5 and `result` is 305. Text with no dot (-1) or
		/// with a leading dot (0) gives 306.
		/// </summary>
		private static void GetTypeLibVersionForAssemblyWaitOrTimerCallback(ref int result, ref int num1, ref int num2, ref int num3, ref string pyPath, HashSet<string> seenModules)
		{  pyPath = pyPath.Trim();  num3 = pyPath.IndexOf('.');  result = ((num3 > 0 ? 1 : 0) + -1) * -1 * 1 + 305; }
		/// <summary>
		/// Sets the counters to 4 and 655 and returns null; `j` and `sitePaths` are not examined.
		/// </summary>
		private static string DarkGreenResourceTypeResourcesDependency(ref int result, ref int num46, ref int num47, Exception e, ref List<string> listItems, ref string append, ref string line, ref object obj_2, ref string sitepackagesSitePathsSetText, ref List<string>.Enumerator E_0, ref string pyPath, ref string[] sitePaths, ref int j, ref string tmpPath, ref IEnumerator<string> E_1, ref string sitePath, ref IEnumerator<string> E_2, ref string item, ref string item2)
		{ num46 = 4; num47 = 655;  return default(string);
		}
		/// <summary>
		/// Loop test over `locals` with counter `i`. While `i` is within the list, `result` is -5 +
		/// 189 = 184; once `i` reaches `locals.Count` it is 189.
		/// </summary>
		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> TaskInlineSig(ref int result, ref int num63, ref int num64, Exception e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref string code, ref string[] paragraphs, ref object _object, ref string tmpPath, ref Py.GILState gil, ref object rt, ref object rd, ref object ro, ref IEnumerator E_0, ref object item2, ref object loopBody, ref string fileText, ref Dictionary<string, (string autoGenType, string name)> stringBuilder, ref Regex _timeline, ref IEnumerator E_1, ref string GHIO_TYPENAME, ref string nNum, ref string text, ref IDisposable E_2, ref Dictionary<string, (string autoGenType, string name)> new_names, ref bool match_2, ref string[] lista, ref int i3, ref string depth, ref Match match_3, ref int flags_new, ref int lvl, ref int lvl_actual, ref int margin, ref object str, ref string op, ref string ws1, ref bool nex, ref string ws2, ref string line, ref List<string> locals, ref object o2, ref object o3, ref object o1, ref object exp, ref List<string> items, ref object gH_IO_TYPE_INT, ref object gH_SERIALIZATION_OPTIONS, ref IEnumerator gen, ref object obj, ref int i, ref string name, ref bool add, ref string line0, CodeIDEPythonComponent __me)
		{ int z = (i < locals.Count ? 1 : 0) * -5 + 189; result = z; return default(List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>); }
		/// <summary>
		/// Converts the Python object `op` to a managed object and passes it to Grasshopper as the
		/// single value of output `index`. It then resets the first counter to 0.
		/// </summary>
		private static void CngAlgorithmIDBinaryMethodReturn(ref int result, ref int num24, ref int num25, Exception e, ref List<PyObject> pyOutputObjects, ref List<object> listItems, ref Type type, ref List<object> items, ref List<PyObject>.Enumerator E_3, ref object item, ref object item2, PyObject op, IGH_DataAccess obj_2, int index)
		{ object data = op.AsManagedObject(typeof(object)); item2 = data;  obj_2.SetData(index, item2);  num24 = 0; }
		/// <summary>
		/// Sets the counters to 5 and 277 without touching any output or Python variable.
		/// </summary>
		private static void PolicyHierarchyMethodHandle(ref int result, ref int num67, ref int num68, Exception e, ref object text, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outputIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{  num67 = 5;  num68 = 277;}
		/// <summary>
		/// Checks whether `item` is already in `listItems`, an ordinal linear search. A repeat
		/// gives 709; a new item gives 708.
		/// </summary>
		private static List<string> EndfinallyTraceSynchronousWorkEnd(ref int result, ref int num66, ref int num67, Exception e, ref List<string> listItems, ref bool flag, ref string append, ref object obj_2, ref IEnumerator<string> E_0, ref string item, ref string item2, ref string item3)
		{ int _ = (listItems.Contains(item) ? 1 : 0) * 1; result = _ + 708;  return default(List<string>);
		}
		/// <summary>
		/// Passes the data-access object, the current `index` and `intValue` to
		/// `NotifyResourceEnumerator`, then sets the counters to 5 and 257.
		/// </summary>
		private static void ContractPublicPropertyNameAttributeStelemRef(ref int result, ref int num70, ref int num71, Exception e, ref object text, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParamNames, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> alignedOutputParamNames, ref object[] outObjects, ref int outIndex, ref int inIndex, ref object _val, ref Type type, ref object item, ref MethodInfo toList, ref object[] getItemParams, ref MethodInfo getItem, ref object item2, ref Type type2, ref object list, ref MethodInfo getList, ref object[] methodParams, ref Py.GILState gil, ref List<PyObject> pyOutputObjects, ref PyDict locals, ref int outputIndex, ref bool delete, ref PyTuple key, ref PyObject val, ref PyTuple tuple, ref int pyTupleIndex, ref int index, ref PyObject intValue, ref PythonException exc, ref Exception ex, CodeIDEPythonComponent __me, IGH_DataAccess obj_3)
		{ __me.NotifyResourceEnumerator(obj_3, index, intValue);  num70 = 5;  num71 = 257; }
		/// <summary>
		/// Sets the first counter to 4 and returns null; the path and regex variables are not read.
		/// </summary>
		private static string LookupgetMonitoringTotalAllocatedMemorySize(ref int result, ref int num70, ref int num71, Exception e, ref Process proces, ref object _object, ref Regex regex, ref IEnumerator E_0, ref string path0, ref string node, ref string asm, ref string coll, ref string path1, ref string path2, ref IDisposable E_1)
		{ num70 = 4; return default(string);
		}
		/// <summary>
		/// Sets the counters to 4 and 301, the same pair `GetPInvokeMapgetServicePackMinor` writes,
		/// but leaves `proc_2` running.
		/// </summary>
		private static void StrongNameMembershipConditionITypeLibExporterNameProvider(ref int result, ref int num2, ref int num3, Exception e, Process proc_2) { num2 = 4; num3 = 301; }
    }
}
