/*
 * Static step routines for CodeIDEPythonComponent. Each receives the caller's locals by reference,
 * plus a shared trio of ints: _67_ takes the next step number, _33_ takes a small code (0, 2, 3, 4
 * or 5) and _27_ takes a resume number. Most steps test one condition and fold the result into
 * arithmetic, so a true test moves the base step number by a fixed offset. Together they search
 * Python runtime candidates, locate the script file, check and release the Python GIL state,
 * dispose enumerators, processes and handles, and copy parameter metadata onto Grasshopper
 * outputs. They also hand Python results to outputs through IGH_DataAccess, and many steps read
 * locals that earlier steps filled.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;
using Grasshopper.GUI;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime.InProcess;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using System.Linq;
using Grasshopper.Kernel.Expressions;
using System.ComponentModel;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Parameters.Hints;
using System.Threading.Tasks;
using Python.Runtime;
using CorrelationHintDirectoryInfo = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo;
using InteractiveSidKoreanLunisolarCalendar = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Looks up the first runtime entry accepted by item's GuidStylesIsUsedUp predicate and
        /// branches on whether one was found. The return value is always default, so the real
        /// results travel back only through _6_ and _67_.
        /// </summary>
        private static ModifierSymbolInvalidComObjectException CreateIdentityPermissiongetModuleVersionId(ref int _67_, ref int _33_, ref int _27_, ref UpdateTimergetStreamingContext item, ref List<PyRuntimeInfo> items, ref object _7_, ref PyRuntimeInfo _6_, ref PyRuntimeInfo version, ref PyRuntimeInfo _2_, ref DefaultInterpolatedStringHandler _18_, ref string _15_, ref DefaultInterpolatedStringHandler _19_, AtFixedrgvarg _14_, CodeIDEPythonComponent _self)
		{
			// FirstOrDefault gives null both when items is empty and when no entry satisfies the
			// predicate, so the next line cannot tell those two cases apart.
			_6_ = items.FirstOrDefault(item.GuidStylesIsUsedUp);
			// A null lookup gives 1 * 1 + 595 = 596; a found entry gives 0 + 595 = 595.
			_67_ = ((_6_ == null) ? 1 : 0) * 1 + 595;

			return default;
		}
		private static List<PyRuntimeInfo> DarkYellowmsystemTimeZones(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref bool matched, ref List<PyRuntimeInfo> finalMatches, ref List<string>.Enumerator _8_, ref string _4_, ref string _9_, ref PyRuntimeInfo _5_, ref string foundVer, CodeIDEPythonComponent _self)
		{
			// Takes the string the caller's List<string> enumerator currently points at. This step
			// relies on MoveNext having already returned true; otherwise Current holds default and
			// a null string is passed on.
			_4_ = _8_.Current;
			// Resolves that string into a runtime entry through setKeyStoreWriteArray, passing the
			// current matched flag and false. A second string comes back through _9_ whether or
			// not an entry is found.
			_5_ = _self.setKeyStoreWriteArray(_4_, matched, out _9_, false);
			// A missing entry gives 1 * 2 + 584 = 586, and a resolved entry gives 584, so the two
			// outcomes land two steps apart.
			_67_ = ((_5_ == null) ? 1 : 0) * 2 + 584;

			return default;
		}
		/// <summary>
		/// Only reports code 2 in _33_; the GIL state, Python objects, module and preview arguments
		/// all pass through untouched, and _67_ keeps whatever value it had.
		/// </summary>
		private static bool ObjRefgetIsPointer(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Py.GILState state, ref PyObject inner, ref PyObject pLib, ref bool matched, CodeIDEPythonComponent _self, PyObject _module, IGH_PreviewArgs e)
		{
			_33_ = 2;
			return default;
		}
		private static bool CMSSECTIONENTRYIDMETADATATypeId(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref PyObject pLib, ref Py.GILState state, ref PyObject inner, ref object _23_, ref BoundingBox _8_, ref object handlerFunc, ref bool _21_, ref BoundingBox _9_, CodeIDEPythonComponent _self)
		{
			// A null inner object gives 435, and a present one gives 434.
			_67_ = ((inner == null) ? 1 : 0) * 1 + 434;

			return default;
		}
		private static void StringToHStringSecurityObjectToXmlString(ref int _67_, ref int _33_, ref int _27_, ref ModifierSymbolInvalidComObjectException ex, ref object searched, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent _self)
		{
			// Reads the instance member TraceSynchronousWorkPause: null gives 1 * 2 + 577 = 579,
			// otherwise 577.
			_67_ = ((_self.TraceSynchronousWorkPause == null) ? 1 : 0) * 2 + 577;
		}
		private static bool ActualValueSynchronizationAttribute(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref string searched, ref object handlerFunc, ref HashSet<string> found, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem _16_, ref IEnumerator<string> _1_, ref string libPath, ref string result, ref bool matched, CodeIDEPythonComponent _self)
		{
			// Disposes the generic string enumerator before reporting code 3. After this, _1_ must
			// not be advanced again, because iterating a disposed enumerator is not supported.
			_1_.Dispose();
			_33_ = 3;
			return default;
		}
		private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> AppendTextgetLoadHint(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> proxies, ref string ourFullType, ref string[] _82_, ref object scope, ref string code, ref Py.GILState _5_, ref object readObj, ref object _2_, ref object readCache, ref IEnumerator _29_, ref object wrapper, ref object sandboxed, ref string _26_, ref Dictionary<string, (string Name, string Role)> _48_, ref Regex _34_, ref IEnumerator _6_, ref string _35_, ref string _39_, ref string _22_, ref IDisposable _11_, ref Dictionary<string, (string, string)> qualifiers, ref bool _46_, ref string[] list, ref int _65_, ref string _32_, ref Match _10_, ref int _47_, ref int _37_, ref int _63_, ref int _53_, ref object memberDescriptor, ref string metaArgTypes, ref string memberType, ref bool _24_, ref string fieldInfo, ref string _36_, ref List<string> _73_, ref object _58_, ref object _17_, ref object _49_, ref object _42_, ref List<string> objectType, ref object _30_, ref object runtimeInfoDirect, ref IEnumerator _45_, ref object _71_, ref int _38_, ref string securityExtension, ref bool _3_, ref string extensionName, CodeIDEPythonComponent _self)
		{
			// Py.GILState is a reference type here, so _5_ can be null. A null state gives 196,
			// and a held state gives 195.
			_67_ = ((_5_ == null) ? 1 : 0) * 1 + 195;

			return default;
		}
		private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> getUIContextRandomNumberGenerator(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> proxies, ref string ourFullType, ref string[] _82_, ref object scope, ref string code, ref Py.GILState _5_, ref object readObj, ref object _2_, ref object readCache, ref IEnumerator _29_, ref object wrapper, ref object sandboxed, ref string _26_, ref Dictionary<string, (string Name, string Role)> _48_, ref Regex _34_, ref IEnumerator _6_, ref string _35_, ref string _39_, ref string _22_, ref IDisposable _11_, ref Dictionary<string, (string, string)> qualifiers, ref bool _46_, ref string[] list, ref int _65_, ref string _32_, ref Match _10_, ref int _47_, ref int _37_, ref int _63_, ref int _53_, ref object memberDescriptor, ref string metaArgTypes, ref string memberType, ref bool _24_, ref string fieldInfo, ref string _36_, ref List<string> _73_, ref object _58_, ref object _17_, ref object _49_, ref object _42_, ref List<string> objectType, ref object _30_, ref object runtimeInfoDirect, ref IEnumerator _45_, ref object _71_, ref int _38_, ref string securityExtension, ref bool _3_, ref string extensionName, CodeIDEPythonComponent _self)
		{
			// Releases whatever _11_ holds before reporting code 5. A null _11_ would throw
			// NullReferenceException here instead of reaching the code assignment.
			_11_.Dispose();
			_33_ = 5;
			return default;
		}
		private static void TargetExceptionCompareInfo(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref string scriptPath, ref string ourFullType, ref Py.GILState state, ref object helpers, ref object _23_, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject hintCls, ref Exception _40_, CodeIDEPythonComponent _self)
		{
			// Sets code 0 and nothing else; scope, documents and hint class are left as the caller
			// had them.
			_33_ = 0;
			return;
		}
		private static string InfoStreamWrapper(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Process _44_, ref object helpers, ref Regex _34_, ref IEnumerator _6_, ref string libPath, ref string dll, ref string result, ref string path, ref string pythonDir, ref string pythonPath, ref IDisposable _11_)
		{
			// Unconditionally moves to step 693, with no test on the process, paths or result
			// string.
			_67_ = 693;
			return default;
		}
		private static void AssemblyRequestEntryAttention(ref int _67_, ref int _33_, ref int _27_, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> output, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> multiple, ref int _57_, ref int _43_, ref Type _16_, ref IGH_Param _2_, ref IGH_Param param, ref int _56_, ref int i, ref Type _24_, ref IGH_Param _11_, ref IGH_Param paramMeta, ref object data, CodeIDEPythonComponent _self)
		{
			// Indexes ConnectorPunctuationReflectionOnlyLoad with i, so i must lie inside that
			// list. An output entry gives 0 * 6 + 216 = 216, and a non-output entry gives 222.
			_67_ = ((_self.ConnectorPunctuationReflectionOnlyLoad[i].IsOutput ? 0 : 1) * 6 + 216);

		}
		private static void IsSynchronizedTypeLoadException(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<PyObject> items, ref List<object> _45_, ref Type myType, ref List<object> _40_, ref List<PyObject>.Enumerator _9_, ref object _2_, ref object obj, PyObject _resultList, IGH_DataAccess _DA, int _iOut)
		{
			// Builds a new, empty list each time this step runs, so output _iOut receives an empty
			// list rather than a shared instance.
			_45_ = new();
			_DA.SetDataList(_iOut, _45_);
			_33_ = 0;
		}
		private static void getSourceNamegetDriveType(ref int _67_, ref int _33_, ref int _27_, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> output, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> multiple, ref int _57_, ref int i, ref Type _16_, ref IGH_Param _2_, ref IGH_Param param, ref int _56_, ref int _51_, ref Type _24_, ref IGH_Param _11_, ref IGH_Param paramMeta, ref object data, CodeIDEPythonComponent _self)
		{
			// The mirror of the check in AssemblyRequestEntryAttention: here an output entry gives
			// 1 * 6 + 206 = 212 and a non-output entry gives 206. Both steps index the same list
			// with i.
			_67_ = ((_self.ConnectorPunctuationReflectionOnlyLoad[i].IsOutput ? 1 : 0) * 6 + 206);

		}
		private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> TopStoreOperationUnpinDeployment(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> proxies, ref string ourFullType, ref string[] _82_, ref object scope, ref string code, ref Py.GILState _5_, ref object readObj, ref object _2_, ref object readCache, ref IEnumerator _29_, ref object wrapper, ref object sandboxed, ref string _26_, ref Dictionary<string, (string Name, string Role)> _48_, ref Regex _34_, ref IEnumerator _6_, ref string _35_, ref string _39_, ref string _22_, ref IDisposable _11_, ref Dictionary<string, (string, string)> qualifiers, ref bool _46_, ref string[] list, ref int _65_, ref string _32_, ref Match _10_, ref int _47_, ref int _37_, ref int _63_, ref int _53_, ref object memberDescriptor, ref string metaArgTypes, ref string memberType, ref bool _24_, ref string fieldInfo, ref string _36_, ref List<string> _73_, ref object _58_, ref object _17_, ref object _49_, ref object _42_, ref List<string> objectType, ref object _30_, ref object runtimeInfoDirect, ref IEnumerator _45_, ref object _71_, ref int _38_, ref string securityExtension, ref bool _3_, ref string extensionName, CodeIDEPythonComponent _self)
		{
			// MoveNext both tests and advances _6_, so every call consumes one element. A
			// remaining element gives 1 * -4 + 138 = 134, and an exhausted enumerator gives 138.
			_67_ = ((_6_.MoveNext() ? 1 : 0) * -4 + 138);

			return default;
		}
		private static bool YieldAwaiterAddOnLogSwitchLevel(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref string scriptPath, ref string ourFullType, ref HashSet<string> found, ref Py.GILState state, ref object helpers, ref object _23_, ref object _17_, ref object scope, ref IEnumerator _41_, ref object _1_, ref IEnumerator _6_, ref object obj, ref string _26_, ref IDisposable _11_, ref int _62_, ref string decision, ref bool canWriteDirectly, ref string exeMessage, CodeIDEPythonComponent _self)
		{
			// Clears exeMessage before anything else, so later steps never see text left over from
			// an earlier run.
			exeMessage = string.Empty;
			// The script path comes from the component itself; scriptPath is overwritten here
			// regardless of its incoming value.
			scriptPath = _self.GetScriptFilePath();
			// An existing script file gives 336, and a missing one gives 1 * 1 + 336 = 337.
			// File.Exists also returns false for null, empty or inaccessible paths, so those cases
			// take 337 too.
			_67_ = (File.Exists(scriptPath) ? 0 : 1) * 1 + 336;

			return default;
		}
		private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> StringResultHandlergetIsSealed(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> proxies, ref string ourFullType, ref string[] _82_, ref object scope, ref string code, ref Py.GILState _5_, ref object readObj, ref object _2_, ref object readCache, ref IEnumerator _29_, ref object wrapper, ref object sandboxed, ref string _26_, ref Dictionary<string, (string Name, string Role)> _48_, ref Regex _34_, ref IEnumerator _6_, ref string _35_, ref string _39_, ref string _22_, ref IDisposable _11_, ref Dictionary<string, (string, string)> qualifiers, ref bool _46_, ref string[] list, ref int _65_, ref string _32_, ref Match _10_, ref int _47_, ref int _37_, ref int _63_, ref int _53_, ref object memberDescriptor, ref string metaArgTypes, ref string memberType, ref bool _24_, ref string fieldInfo, ref string _36_, ref List<string> _73_, ref object _58_, ref object _17_, ref object _49_, ref object _42_, ref List<string> objectType, ref object _30_, ref object runtimeInfoDirect, ref IEnumerator _45_, ref object _71_, ref int _38_, ref string securityExtension, ref bool _3_, ref string extensionName, CodeIDEPythonComponent _self)
		{
			// Checks static state on getValueTypeGetMethod rather than instance state. Note the
			// inverted mapping: null gives 156, and a set value gives 157.
			_67_ = ((CodeIDEPythonComponent.getValueTypeGetMethod.CaselessMatchingReaderWriterLockTimedOutException == null) ? 0 : 1) * 1 + 156;

			return default;
		}
		private static void CollectITracingStatusChangedEventArgs(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref object args, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> output, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> multiple, ref object[] argsArray, ref int _57_, ref int i, ref object runtimeInfoDirect, ref Type type, ref object argObj, ref MethodInfo isArrayMethod, ref object[] arrArgs, ref MethodInfo getLengthMethod, ref object itemInfo, ref Type _8_, ref object runtimeInfo, ref MethodInfo isNestedListMethod, ref object[] _15_, ref Py.GILState _1_, ref List<PyObject> tempPyObjs, ref PyDict _3_, ref int xCounter, ref bool _22_, ref PyTuple _9_, ref PyObject _7_, ref PyTuple shiftedArgs, ref int _50_, ref int _51_, ref PyObject convertMethod, ref PythonException pe, ref Exception _40_, CodeIDEPythonComponent _self, IGH_DataAccess _DA)
		{
			// xCounter is compared against output.Count before it is used as an index. For
			// example, with three outputs and xCounter 2 the result is 272 - 6 = 266, while
			// xCounter 3 gives 272.
			_67_ = ((xCounter < output.Count ? 1 : 0) * -6 + 272);
			return;
		}
		private static bool SendICriticalNotifyCompletion(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref PyObject pLib, ref Py.GILState state, ref PyObject inner, ref object _23_, ref BoundingBox _8_, ref object handlerFunc, ref bool _21_, ref BoundingBox _9_, CodeIDEPythonComponent _self)
		{
			// Only reports code 4; the bounding boxes, handler and Python objects are not touched.
			_33_ = 4;
			return default;
		}
		private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> GetOrderableDynamicPartitionsSubOvfUn(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> proxies, ref string ourFullType, ref string[] _82_, ref object scope, ref string code, ref Py.GILState _5_, ref object readObj, ref object _2_, ref object readCache, ref IEnumerator _29_, ref object wrapper, ref object sandboxed, ref string _26_, ref Dictionary<string, (string Name, string Role)> _48_, ref Regex _34_, ref IEnumerator _6_, ref string _35_, ref string _39_, ref string _22_, ref IDisposable _11_, ref Dictionary<string, (string, string)> qualifiers, ref bool _46_, ref string[] list, ref int _65_, ref string _32_, ref Match _10_, ref int _47_, ref int _37_, ref int _63_, ref int _53_, ref object memberDescriptor, ref string metaArgTypes, ref string memberType, ref bool _24_, ref string fieldInfo, ref string _36_, ref List<string> _73_, ref object _58_, ref object _17_, ref object _49_, ref object _42_, ref List<string> objectType, ref object _30_, ref object runtimeInfoDirect, ref IEnumerator _45_, ref object _71_, ref int _38_, ref string securityExtension, ref bool _3_, ref string extensionName, CodeIDEPythonComponent _self)
		{
			// Same disposal as in getUIContextRandomNumberGenerator: _11_ is released before code
			// 5 is set, and a null _11_ throws before the code is written.
			_11_.Dispose();
			_33_ = 5;
			return default;
		}
		private static void IRestrictedErrorInfoFinalize(ref int _67_, ref int _33_, ref int _27_, ref string ourType, ref bool _21_, ref string pyVersion, CodeIDEPythonComponent _self)
		{
			// The comparison is ordinal and case-sensitive, so "Abc" and "abc" count as different.
			// Equal strings give 416, and any difference gives 417.
			_67_ = ((string.Equals(ourType, _self.ResumingArgumentType, StringComparison.Ordinal)) ? 0 : 1) * 1 + 416;

			return;
		}
		/// <summary>
		/// Copies metadata entry i onto Grasshopper output slot _56_. The entry's Name fills both
		/// Name and NickName, and its Description fills Description; the step then always moves to
		/// 221. Both i and _56_ must be valid indices into their respective lists.
		/// </summary>
		private static void SignatureIDManifestModule(ref int _67_, ref int _33_, ref int _27_, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> output, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> multiple, ref int _57_, ref int _43_, ref Type _16_, ref IGH_Param _2_, ref IGH_Param param, ref int _56_, ref int i, ref Type _24_, ref IGH_Param _11_, ref IGH_Param paramMeta, ref object data, CodeIDEPythonComponent _self)
		{
			((IGH_InstanceDescription)_self.Params.Output[_56_]).Name = _self.ConnectorPunctuationReflectionOnlyLoad[i].Name;
			((IGH_InstanceDescription)_self.Params.Output[_56_]).NickName = _self.ConnectorPunctuationReflectionOnlyLoad[i].Name;
			((IGH_InstanceDescription)_self.Params.Output[_56_]).Description = _self.ConnectorPunctuationReflectionOnlyLoad[i].Description;
			// Access sits on IGH_Param rather than IGH_InstanceDescription, so it is assigned
			// without the cast. It decides whether the output carries an item, a list or a tree.
			_self.Params.Output[_56_].Access = _self.ConnectorPunctuationReflectionOnlyLoad[i].Access;
			_67_ = 221;

		}
		private static void ThreadTransferReceiveHandledTypeNameFormatFlags(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Task _41_, ref object _37_, ref TaskAwaiter _13_, ref Py.GILState state, ref Exception _39_, ref Exception _14_, ref string pyArch, CodeIDEPythonComponent _self)
		{
			// A null GIL state gives 238, and an acquired state gives 237.
			_67_ = ((state == null) ? 1 : 0) * 1 + 237;

			return;
		}
		private static string SEPTimeNetworkServiceSid(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref uint prev, ref uint next, ref nint _68_, ref string path, ref string pathLower, ref object map, ref string extension)
		{
			// Both values are uint, so there are no negative cases. With prev 5 and next 3 the
			// result is 1 * -11 + 620 = 609, while next equal to or above prev gives 620.
			_67_ = ((next < prev) ? 1 : 0) * -11 + 620;
			return default;
		}
		private static bool InternalEncodingDataItemRoleClaimType(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Py.GILState state, ref PyObject inner, ref PyObject pLib, ref bool matched, CodeIDEPythonComponent _self, PyObject _module, IGH_PreviewArgs e)
		{
			// Forces matched to true through a local, then reports code 4 and records 459 in _27_.
			// _67_ is left as the caller had it.
			bool verbose = true;
			matched = verbose;
			_33_ = 4;
			_27_ = 459;
			return default;
		}
		private static List<string> WindowsRuntimeMetadatasetLastAccessTimeUtc(ref int _67_, ref int _33_, ref int _27_, ref List<string> verList, ref string ver, ref StringComparer cmp, CodeIDEPythonComponent _self)
		{
			// OrdinalIgnoreCase compares characters without culture rules, while still folding
			// case.
			StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;
			cmp = stringComparer;
			// Filters first and deduplicates second. Distinct keeps the first spelling in input
			// order, so ["A", "a", "B"] becomes ["A", "B"] when the predicate accepts all three.
			// The result is a new list, and verList itself is not changed.
			List<string> result = verList.Where(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.GetFrameResourceTypeIdStringSize).Distinct(cmp).ToList();
			_33_ = 0;
			return result;
		}
		private static string SetCreationTimeUtcArgRegSetMismatchedKind(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Process p, ref object helpers, ref Regex _34_, ref IEnumerator _6_, ref string libPath, ref string pathValue, ref string result, ref IDisposable _11_)
		{
			// Dispose releases the handle that the Process object holds; it does not terminate the
			// process. Code 3 follows.
			p.Dispose();
			_33_ = 3;
			return default;
		}
		private static PyRuntimeInfo StartDocumentCLRSurrogateEntry(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref object helpers, ref Process _44_, ref string tempDir, ref string fileName, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo _2_, ref string[] _82_, ref PyRuntimeInfo pythonPath, ref string _23_, ref string _36_, ref Exception e, ref string result, string decision, bool matched, bool myEvent)
		{
			// Path.Combine throws on null parts and returns VersionDll alone if that part is
			// rooted. PythonHome and VersionDll must therefore both be set before this step runs.
			string _23_2 = Path.Combine(pythonPath.PythonHome, pythonPath.VersionDll);
			_23_ = _23_2;
			// A non-empty PythonLib gives 1 * 1 + 772 = 773, while null or empty gives 772.
			_67_ = ((!string.IsNullOrEmpty(pythonPath.PythonLib)) ? 1 : 0) * 1 + 772;

			return default;
		}
		private static void getApplicationBaseMemoryCopy(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<PyObject> items, ref List<object> _45_, ref Type myType, ref List<object> _40_, ref List<PyObject>.Enumerator _9_, ref object _2_, ref object obj, PyObject _resultList, IGH_DataAccess _DA, int _iOut)
		{
			// Converts the whole Python result as a single object rather than element by element,
			// and writes it as one item on output _iOut.
			object managed = _resultList.AsManagedObject(typeof(object));
			obj = managed;
			_DA.SetData(_iOut, obj);
			_33_ = 0;
			return;
		}
		private static void StopListeningPathInternal(ref int _67_, ref int _33_, ref int _27_, ref string reqDir, ref bool _21_, ref string reqSub, CodeIDEPythonComponent _self)
		{
			// Only reports code 0; reqDir and reqSub are not read.
			_33_ = 0;
			return;
		}
		private static void ToBytePoprefpopi(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref string scriptPath, ref string ourFullType, ref Py.GILState state, ref object helpers, ref object _23_, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject hintCls, ref Exception _40_, CodeIDEPythonComponent _self)
		{
			// A null GetParamCustDatasetAlgorithm gives 485, and a set one gives 484.
			_67_ = ((_self.GetParamCustDatasetAlgorithm == null) ? 1 : 0) * 1 + 484;

		}
		private static bool Retvalbucket(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Py.GILState state, ref PyObject inner, ref PyObject pLib, ref bool matched, CodeIDEPythonComponent _self, PyObject _module, IGH_PreviewArgs e)
		{
			// Returns false explicitly and reports code 0, so callers receive a concrete false
			// rather than an unassigned default.
			bool verbose = false;
			_33_ = 0;
			return verbose;
		}
		private static List<string> AddBinarySetAllDateTimePatterns(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref List<string> _69_, ref bool _21_, ref string searchFor, ref object _23_, ref IEnumerator<string> _1_, ref string libPath, ref string existingPath, ref string path)
		{
			// List.Contains uses default string equality, which is ordinal and case-sensitive. A
			// path already in _69_ gives 746, and a new one gives 745.
			_67_ = (_69_.Contains(existingPath) ? 1 : 0) * 1 + 745;

			return default;
		}
		private static List<PyRuntimeInfo> getIsMethodSpecGetLineNumber(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref bool matched, ref List<PyRuntimeInfo> finalMatches, ref List<string>.Enumerator _8_, ref string _4_, ref string _9_, ref PyRuntimeInfo _5_, ref string foundVer, CodeIDEPythonComponent _self)
		{
			// foundVer is filled as an out argument whatever the outcome. A true result gives 585,
			// and false gives 586.
			_67_ = ((ActivationDatagetHResult(_5_, out foundVer)) ? 0 : 1) * 1 + 585;

			return default;
		}
		private static void MixedgetStackTrace(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref object args, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> output, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> multiple, ref object[] argsArray, ref int _57_, ref int i, ref object runtimeInfoDirect, ref Type type, ref object argObj, ref MethodInfo isArrayMethod, ref object[] arrArgs, ref MethodInfo getLengthMethod, ref object itemInfo, ref Type _8_, ref object runtimeInfo, ref MethodInfo isNestedListMethod, ref object[] _15_, ref Py.GILState _1_, ref List<PyObject> tempPyObjs, ref PyDict _3_, ref int xCounter, ref bool _22_, ref PyTuple _9_, ref PyObject _7_, ref PyTuple shiftedArgs, ref int _50_, ref int _51_, ref PyObject convertMethod, ref PythonException pe, ref Exception _40_, CodeIDEPythonComponent _self, IGH_DataAccess _DA)
		{
			// Hands the data access object, output index _51_ and convertMethod to
			// GetOwnerStreamTokenReader. It then reports code 5 with 283 recorded as the resume
			// number in _27_.
			_self.GetOwnerStreamTokenReader(_DA, _51_, convertMethod);
			_33_ = 5;
			_27_ = 283;
		}
		private static bool IEnumConnectionPointsReturnParameter(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref Py.GILState state, ref PyObject inner, ref PyObject pLib, ref bool matched, CodeIDEPythonComponent _self, PyObject _module, IGH_PreviewArgs e)
		{
			// Same check as CMSSECTIONENTRYIDMETADATATypeId but with base 454: a null inner gives
			// 455, and a present one gives 454.
			_67_ = ((inner == null) ? 1 : 0) * 1 + 454;

			return default;
		}
		private static void getChannelPriorityValuesAndNames(ref int _67_, ref int _33_, ref int _27_, Exception ex, ref string scriptPath, ref string ourFullType, ref Py.GILState state, ref object helpers, ref object _23_, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject hintCls, ref Exception _40_, CodeIDEPythonComponent _self)
		{
			// Disposing the GIL state releases the interpreter lock taken through it. This must
			// run once on the thread that acquired it, and no Python objects may be used by that
			// thread afterwards without acquiring the lock again.
			state.Dispose();
			_33_ = 3;

		}
	}
}
