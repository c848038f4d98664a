using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using GhostWriter.src;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		// Security: the steps of this copy's component methods name members and types that no file declares,
		// so they are not built.
#if REPEATS_LEFT_OUT
		private static setParamTypesParamsArray getGenericParameterPositionIdentityReferenceCollection(ref int idx, ref int idx2, ref int idx3, ref AllLocalFilesProgIdRedirectionEntryFieldId closure, ref List<PyRuntimeInfo> pyRuntimes, ref object pyRuntimeObj, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo pyRuntimeInfo2, ref PyRuntimeInfo pyRuntimeInfo3, ref string tag, setKeyPasswordByteCapacity passwdByteCap, CodeIDEPythonComponent code)
		{
			// FirstOrDefault takes the first runtime the closure's predicate accepts, so list
			// order decides the winner when several match. An empty list, or no match, leaves the
			// result null.
			PyRuntimeInfo match = pyRuntimes.FirstOrDefault(closure.CreationTimeComparer);
			pyRuntimeInfo2 = match;
			// A found runtime gives the lower step value and a missing one the next. The caller
			// branches on which one it gets, not on the returned value, which is always default.
			idx = ((pyRuntimeInfo2 != null) ? 0 : 1) + 573;
			return default(setParamTypesParamsArray);
		}

		private static void getSubscriptionIdDemandedResources(ref int idx, ref int idx2, ref int idx3, ref setParamTypesParamsArray IntPtrLinkDemand, ref object order, CodeIDEPythonComponent code)
		{
			idx = ((pyRuntimeInfo != null) ? 0 : 1) * 4 + 552;
		}

		private static string CCMDictionaryIsPreAllocatedDefault(ref int idx, ref int idx2, ref int idx3)
		{
			// The default script text comes from an embedded resource decoded as UTF-8 and
			// trimmed, so leading and trailing blank lines in the resource never reach the editor.
			string result = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS_py).Trim();
			idx2 = 0;
			return result;
		}

		private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> MonitoringTotalProcessorTimeRequireFull(ref int idx, ref int idx2, ref int idx3, Exception ex, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> items, ref string tag, ref string[] lines, ref object indent, ref string trimmed, ref Py.GILState gil, ref object isKnown, ref object dependsOn, ref object error, ref IEnumerator enumerator, ref object dependency, ref object resolvedDependency, ref string dependencyName, ref Dictionary<string, (string, string)> bindings, ref Regex regex, ref IEnumerator enumerator2, ref string module, ref string bindingName, ref string realName, ref IDisposable disposable, ref Dictionary<string, (string, string)> bindings2, ref bool foundEquals, ref string[] exportClauseParts, ref int index, ref string name, ref Match match, ref int count, ref int count2, ref int count3, ref int count4, ref object tag2, ref string requirementsPath, ref string platformMachine, ref bool isCompatible, ref string nameForCheck, ref string packageName, ref List<string> namesToCheck, ref object platformGroup, ref object operatorGroup, ref object versionGroup, ref object operatorSpec, ref List<string> helperNames, ref object module2, ref object conflict, ref IEnumerator enumerator3, ref object current, ref int index2, ref string line, ref bool installed, ref string output, CodeIDEPythonComponent code)
		{
			// The next step depends only on whether the static getHandledCalendarData is null. The
			// returned list is always default and is not used by the caller.
			idx = ((Tagsencoding.getHandledCalendarData == null) ? 0 : 1) + 133;
			return default(List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
		}

		private static void DefineSafeArrayOldValue(ref int idx, ref int idx2, ref int idx3, Exception ex, ref object result, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] args, ref int index, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] methodArgs2, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict kwargs, ref int position, ref bool hasValue, ref PyTuple tuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int index2, ref int count2, ref PyObject item, ref PythonException pyError, ref Exception error, CodeIDEPythonComponent code, IGH_DataAccess DA)
		{
			// A new positional list and keyword dictionary are built for each solve, so arguments
			// from an earlier run never carry over. PyDict wraps a Python object, so creating it
			// needs the GIL to be held.
			List<PyObject> list = new List<PyObject>();
			pyArgs = list;
			PyDict dictionary = new PyDict();
			kwargs = dictionary;
			idx = 241;
		}

		private static void OtherPunctuationname(ref int idx, ref int idx2, ref int idx3, Exception _, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception ex2, ref Exception ex3, ref string combined, CodeIDEPythonComponent code)
		{
			// BeforeSolveInstance runs before the solve steps, so per-run state is reset before
			// any script output is produced.
			code.BeforeSolveInstance();
			idx2 = 4;
			idx3 = 222;
		}

		private static bool DesktopgetPayload(ref int idx, ref int idx2, ref int idx3, Exception ex, ref string outputs, ref object imports, ref HashSet<string> seen, ref Properties.BgeSIsSecured.DecrementReferenceCountContextID enumerator, ref IEnumerator<string> dependencies, ref string script, ref string combined, ref bool requirementsInstalled, CodeIDEPythonComponent code)
		{
			// This reports whether the requirement lines were found to be installed.
			bool result = requirementsInstalled;
			idx2 = 0;
			return result;
		}
#endif

		private sealed partial class IndexOfValueCharArrayTypeInfo : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
		{
			static IndexOfValueCharArrayTypeInfo()
			{
				RSACryptoServiceProviderVTCARRAY();
			}

			private static void EnqueueObserved(ref int idx, ref int idx2, ref int idx3, Exception e, IndexOfValueCharArrayTypeInfo attributes, GH_Canvas canvas, Graphics g, GH_CanvasChannel channel)
			{
				idx2 = 0;
			}

			private static void getCharSetWellKnownObjectMode(ref int idx, ref int idx2, ref int idx3, IndexOfValueCharArrayTypeInfo attributes)
			{
				// Layout must run first so that Bounds holds the standard size. That size is
				// stored in SysIntDefineLabel before it is enlarged.
				attributes.Layout();
				attributes.SysIntDefineLabel = attributes.Bounds;
				// The expanded rectangle keeps the laid-out left, top and right edges and adds
				// TypeLibFuncFlagsTraceLoggingMetadataCollector to the bottom. For example, a
				// bottom edge of 100 with an addition of 20 gives 120, making room drawn below the
				// standard node.
				attributes.setWindowActualValue = RectangleF.FromLTRB(attributes.SysIntDefineLabel.Left, attributes.SysIntDefineLabel.Top, attributes.SysIntDefineLabel.Right, attributes.SysIntDefineLabel.Bottom + TypeLibFuncFlagsTraceLoggingMetadataCollector);
				attributes.Bounds = attributes.setWindowActualValue;
				idx2 = 0;
			}

			private static void UnmarshalgetAssemblyIdentity(ref int idx, ref int idx2, ref int idx3, Exception e, IndexOfValueCharArrayTypeInfo attributes, GH_Canvas canvas, Graphics g, GH_CanvasChannel channel)
			{
				// Bounds is set back to the stored standard size before the base render. Without
				// this, the base drawing would fill the enlarged rectangle.
				attributes.Bounds = attributes.SysIntDefineLabel;
				idx = 3;
			}

			private static void HashNamegetWindowWidth(ref int idx, ref int idx2, ref int idx3, Exception e, IndexOfValueCharArrayTypeInfo attributes, GH_Canvas canvas, Graphics g, GH_CanvasChannel channel)
			{
				// Render is called while Bounds holds the standard size, as set in the step
				// before.
				attributes.Render(canvas, g, channel);
				idx2 = 10;
				idx3 = 5;
			}

			private static void SystemAlarmObjectgetCalendarWeekRule(ref int idx, ref int idx2, ref int idx3, Exception e, IndexOfValueCharArrayTypeInfo attributes, GH_Canvas canvas, Graphics g, GH_CanvasChannel channel)
			{
				// After the base render, Bounds is restored to the enlarged rectangle so that
				// hit-testing and later layout see the full node.
				attributes.Bounds = attributes.setWindowActualValue;
				idx2 = 8;
			}
		}

		// Security: this copy's PyRuntimeInfo part repeats the kept one
		// (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
		public partial class PyRuntimeInfo
		{
			static PyRuntimeInfo()
			{
				setApplicationIdINVOCATIONFLAGSINITIALIZED();
			}

			private static string TraceOperationCompletionIMembershipCondition(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.DebuggerNonUserCodeAttributeIDictionary;
				idx2 = 0;
				return result;
			}

			private static bool setCalendarWeekRuleResolveTypeHandle(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				bool result = info.RemoveTypeResetConnectAccess;
				idx2 = 0;
				return result;
			}

			private static void getChildrenFileSecurityStateAccess(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.DisallowCodeDownloadgetAllLocalFiles = value;
				idx2 = 0;
			}

			private static void VTUNKNOWNSTAThreadAttribute(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.GREGORIANARABICDemand = value;
				idx2 = 0;
			}

			private static string CallContextSecurityDataUseSalt(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.UIntPtrFormatSingle;
				idx2 = 0;
				return result;
			}

			private static string TokenDeviceGroupsEraInfo(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.getOptionsUnsafeToStringArray;
				idx2 = 0;
				return result;
			}

			private static void BgeUnSCUSTOM(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.FaultCodeLocalPath = value;
				idx2 = 0;
			}

			private static string EventRegistrationTokenListWithCountgetAction(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.CMSHASHTRANSFORMMANIFESTINVARIANTGetRuntimeDirectory;
				idx2 = 0;
				return result;
			}

			private static void ValueFixupEnumReplace(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, bool value)
			{
				info.RemoveTypeResetConnectAccess = value;
				idx2 = 0;
			}

			private static void HebrewTokenArgumentNullException(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.getOptionsUnsafeToStringArray = value;
				idx2 = 0;
			}

			private static string FinalQuotePunctuationResourceScope(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.GREGORIANARABICDemand;
				idx2 = 0;
				return result;
			}

			private static string WriteTimeoutLIBFLAGFRESTRICTED(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.DisallowCodeDownloadgetAllLocalFiles;
				idx2 = 0;
				return result;
			}

			private static void LIBFLAGSCompleted(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.GetInstanceKeyHandle = value;
				idx2 = 0;
			}

			private static void getFrameworkDisplayNameSafeHeapHandleCache(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.UIntPtrFormatSingle = value;
				idx2 = 0;
			}

			private static void getISOCurrencySymbolAddAuditRule(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.CMSHASHTRANSFORMMANIFESTINVARIANTGetRuntimeDirectory = value;
				idx2 = 0;
			}

			private static string StringToLongGetRootObject(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.GetInstanceKeyHandle;
				idx2 = 0;
				return result;
			}

			private static void BoxedReadSubTree(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.DebuggerNonUserCodeAttributeIDictionary = value;
				idx2 = 0;
			}

			private static void SystemCollectionsConcurrentProducerConsumerCollectionDebugViewParseConfigFile(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info, string value)
			{
				info.getSkipSizeCreatePermission = value;
				idx2 = 0;
			}

			private static string GetCreationTimeCount(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.FaultCodeLocalPath;
				// Like the sibling getters, this one sets idx2 to 0.
				idx2 = 0;
				return result;
			}

			private static string StoreTransactionOperationRuntimeImageVersion(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo info)
			{
				string result = info.getSkipSizeCreatePermission;
				idx2 = 0;
				return result;
			}
		}
#endif

		private sealed partial class setKeyPasswordByteCapacity
		{
			static setKeyPasswordByteCapacity()
			{
				DoCallBacksetDigitSubstitution();
			}

			private static string DeleteSubKeyTreeIsImpersonating(ref int idx, ref int idx2, ref int idx3, setKeyPasswordByteCapacity closure)
			{
				string result = closure.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEIsEqualOrSupersetOf;
				// This getter also sets idx2 to 0.
				idx2 = 0;
				return result;
			}

			private static void XSContextCallback(ref int idx, ref int idx2, ref int idx3, setKeyPasswordByteCapacity closure, string value)
			{
				closure.reservedSerializationInfo = value;
				idx2 = 0;
			}

			private static string KeyNameSecurityInfrastructure(ref int idx, ref int idx2, ref int idx3, setKeyPasswordByteCapacity closure)
			{
				string result = closure.reservedSerializationInfo;
				idx2 = 0;
				return result;
			}

			private static void TrademarkSizedArray(ref int idx, ref int idx2, ref int idx3, setKeyPasswordByteCapacity closure, string value)
			{
				closure.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEIsEqualOrSupersetOf = value;
				idx2 = 0;
			}
		}

		private sealed partial class setParamTypesParamsArray
		{
			static setParamTypesParamsArray()
			{
				ASSEMBLYFLAGSFRAMEWORKCategoryMembershipSection();
			}

			private static Tuple<GH_RuntimeMessageLevel, string> SetParentgetMethodHandle(ref int idx, ref int idx2, ref int idx3, setParamTypesParamsArray closure)
			{
				Tuple<GH_RuntimeMessageLevel, string> result = closure.TypeInformationGetRegisteredWellKnownServiceTypes;
				idx2 = 0;
				return result;
			}

			private static PyRuntimeInfo GetModuleHandleEventPayload(ref int idx, ref int idx2, ref int idx3, setParamTypesParamsArray closure)
			{
				PyRuntimeInfo result = closure.setDisallowApplicationBaseProbingChannelServices;
				idx2 = 0;
				return result;
			}
		}

		[Serializable]
		private sealed partial class DayTreatAsSafe
		{
			private static bool AbandonedMutexExceptionDestroy(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// This test is true only when the first parameter is exactly int. Subtypes and
				// nullable int do not match.
				bool result = method.GetParameters()[0].ParameterType == typeof(int);
				idx2 = 0;
				return result;
			}

			private static bool GetBufferMuiResourceTypeIdIntStringIdsSize(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// Only the first parameter's type is looked at. Methods with no parameters would
				// throw IndexOutOfRangeException here, so the parameter-count check has to come
				// earlier in the step sequence.
				idx = ((method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2 + 10;
				return default(bool);
			}

			private static bool INVOCATIONFLAGSFIELDSPECIALCASTgetDaylightDelta(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// Candidates are narrowed to methods with exactly two parameters. This check must
				// come before the ones that index parameter 1.
				idx = ((method.GetParameters().Length == 2) ? 0 : 1) * 3 + 9;
				return default(bool);
			}

			private static string MBGetUserStoreForApplication(ref int idx, ref int idx2, ref int idx3, string value)
			{
				// Only a trailing carriage return is removed, so lines split on '\n' from CRLF
				// text compare cleanly, while leading whitespace is kept.
				string result = value.TrimEnd('\r');
				idx2 = 0;
				return result;
			}

			private static bool setPercentDecimalDigitsCreate(ref int idx, ref int idx2, ref int idx3, ref object state, string line)
			{
				string text = line;
				char[] prefix = new char[1];
				state = prefix;
				prefix[0] = '#';
				// A line that starts with '#' is treated as a comment and dropped. The prefix
				// array is also kept in state. A line with leading spaces before '#' is not a
				// comment by this test.
				bool result = !text.StartsWith(new string(prefix));
				idx2 = 0;
				return result;
			}

			private static bool setProviderTypeDynamicTimeZoneInformation(ref int idx, ref int idx2, ref int idx3, ParamInfo parameter)
			{
				// Parameters not marked IsOutput count as inputs. Every parameter falls in exactly
				// one of the two lists, with no third category.
				bool result = !parameter.IsOutput;
				idx2 = 0;
				return result;
			}

			private static string cFileNameeFixedBufferIIterable(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static bool RankExceptionJAPANESELUNISOLAR(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// Parameter 1 must be a constructed generic type before GetGenericTypeDefinition
				// is called on it, since that call throws on a non-generic type.
				idx = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) + 11;
				return default(bool);
			}

			private static string GetFilesTYPEFLAGFPREDECLID(ref int idx, ref int idx2, ref int idx3, string value)
			{
				// Surrounding whitespace is removed so that names compare equal regardless of
				// indentation or padding.
				string text = value.Trim();
				idx2 = 0;
				return text;
			}

			private static PyRuntimeInfo ResolveFieldHandleSectionName(ref int idx, ref int idx2, ref int idx3, RuntimeCandidate<PyRuntimeInfo, Version> entry)
			{
				// This projects a runtime and version pair back to its runtime, keeping the order
				// of the sorted pairs.
				PyRuntimeInfo result = entry.Runtime;
				idx2 = 0;
				return result;
			}

			private static string ICustomPropertyProviderWindowHeight(ref int idx, ref int idx2, ref int idx3, PyRuntimeInfo runtime)
			{
				// The raw version text is used as given, without normalisation.
				string result = runtime.PythonVersion;
				idx2 = 0;
				return result;
			}

			private static bool INVOCATIONFLAGSCONSTRUCTORINVOKEInternalEncoderBestFitFallback(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// Generic method definitions are sent to a different step from closed methods,
				// which keeps open definitions away from the parameter checks that follow.
				idx = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 8;
				return default(bool);
			}

			private static Version getComparerLineNumberInfo(ref int idx, ref int idx2, ref int idx3, RuntimeCandidate<PyRuntimeInfo, Version> entry)
			{
				// This selects the parsed version as the sort key. Entries that failed to parse
				// have a null key here.
				Version version = entry.Version;
				idx2 = 0;
				return version;
			}

			private static bool GetChannelSinkPropertiesLastIndexOf(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				bool result = false;
				idx2 = 0;
				return result;
			}

			private static bool ICustomFormatterHostExecutionContextManager(ref int idx, ref int idx2, ref int idx3, string value)
			{
				// Blank and whitespace-only lines are filtered out, and null counts as blank, so
				// it is never passed on.
				bool result = !string.IsNullOrWhiteSpace(value);
				idx2 = 0;
				return result;
			}

			private static string getLoadFromPEFileKinds(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static string GetDisplayNameIsSubsetOf(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static void OpenReadgetIsEmpty(ref int idx, ref int idx2, ref int idx3)
			{
				// A single shared instance is created once and holds the stateless predicates and
				// selectors above.
				StindRefBackground = new DayTreatAsSafe();
				idx2 = 2;
			}

			private static RuntimeCandidate<PyRuntimeInfo, Version> PARAMFLAGFOPTIntTypeInfo(ref int idx, ref int idx2, ref int idx3, ref Version parsed, PyRuntimeInfo runtime)
			{
				// A runtime whose PythonVersion does not parse as a System.Version is still kept,
				// paired with a null version rather than dropped. Code that compares or sorts
				// these entries has to allow for that null.
				RuntimeCandidate<PyRuntimeInfo, Version> result = new RuntimeCandidate<PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out parsed) ? parsed : null);
				idx2 = 0;
				return result;
			}

			private static string DefineConstructorAssemblyReferenceEntryFieldId(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static string getStoreLocationEvidenceEnumerator(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static bool TKINDINTERFACEDateMapping(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				bool result = false;
				idx2 = 0;
				return result;
			}

			private static string CopyFromIndirectIAsyncCausalityTracerStatics(ref int idx, ref int idx2, ref int idx3, string value)
			{
				string result = value;
				idx2 = 0;
				return result;
			}

			private static bool setEventChannelTypeInvokeMethod(ref int idx, ref int idx2, ref int idx3, string value)
			{
				// This applies the same blank-line filter as above to a second sequence of
				// strings.
				bool result = !string.IsNullOrWhiteSpace(value);
				idx2 = 0;
				return result;
			}

			private static bool RootHiddenLASTCALENDAR(ref int idx, ref int idx2, ref int idx3, ref object state, MethodInfo method)
			{
				// Parameter 1 is accepted only when it is some List<T>, whatever T is.
				bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
				idx2 = 0;
				return result;
			}

			private static bool AddGroupStructureToPtr(ref int idx, ref int idx2, ref int idx3, ParamInfo parameter)
			{
				// This is the complement of the input filter: only parameters marked IsOutput are
				// kept.
				bool isOutput = parameter.IsOutput;
				idx2 = 0;
				return isOutput;
			}
		}

		private sealed partial class DefineByValTStrSearchResultHandler
		{
			static DefineByValTStrSearchResultHandler()
			{
				pUnkgetMethodBase();
			}

			private static void IFormattableGenericIdentity(ref int idx, ref int idx2, ref int idx3, DefineByValTStrSearchResultHandler closure)
			{
				// The closure's stored value is handed to its target when the callback runs, not
				// when the closure is created.
				closure.PentityDeclNumberLock.TraceOperationUserData(closure.FileAssociationDescriptionSleep);
				idx2 = 0;
			}
		}

		private sealed partial class AllLocalFilesProgIdRedirectionEntryFieldId
		{
			static AllLocalFilesProgIdRedirectionEntryFieldId()
			{
				SetReturnTypeInternetCache();
			}

			private static bool AddResourceByteLength(ref int idx, ref int idx2, ref int idx3, AllLocalFilesProgIdRedirectionEntryFieldId closure, PyRuntimeInfo runtime)
			{
				bool result = false;
				idx2 = 0;
				return result;
			}

			private static bool getDeploymentIdCOMServerEntryFieldId(ref int idx, ref int idx2, ref int idx3, RuntimeCandidate<PyRuntimeInfo, Version> entry, AllLocalFilesProgIdRedirectionEntryFieldId closure)
			{
				bool result = false;
				idx2 = 0;
				return result;
			}

			private static bool InvalidProgramExceptionBuiltinUsersSid(ref int idx, ref int idx2, ref int idx3, AllLocalFilesProgIdRedirectionEntryFieldId closure, PyRuntimeInfo runtime)
			{
				// Versions are compared as plain text, ignoring case. So "3.10" and "3.10.0" do
				// not match, even though Version would parse both.
				bool result = string.Equals(closure.ForegroundYellowSoapAnyUri.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
				idx2 = 0;
				return result;
			}

			private static bool ForegroundGreenNoOptimization(ref int idx, ref int idx2, ref int idx3, AllLocalFilesProgIdRedirectionEntryFieldId closure, PyRuntimeInfo runtime)
			{
				// Executable paths are compared through MetadataSectionEntryFieldIdLazy rather
				// than string equality. A match gives the lower step value and a mismatch the next
				// one up.
				idx = (CodeIDEPythonComponent.PathsEqual(closure.ForegroundYellowSoapAnyUri.PythonExe, runtime.PythonExe) ? 0 : 1) + 2;
				return default(bool);
			}

			private static bool ConcurrentBagTryPeekStealsSystemAuditCallback(ref int idx, ref int idx2, ref int idx3, RuntimeCandidate<PyRuntimeInfo, Version> entry, AllLocalFilesProgIdRedirectionEntryFieldId closure)
			{
				// The match is strictly newer than the version held in the closure. An equal
				// version does not pass, so among runtimes of the same version none is preferred
				// here. Version.CompareTo treats a null argument as smaller, so any parsed version
				// passes against a null bound.
				bool result = entry.Version.CompareTo(closure.GetSigOfFieldDefEvidenceTypeGenerated) > 0;
				idx2 = 0;
				return result;
			}

			private static bool ReadAllTextgetEnforceLegacyJapaneseDateParsing(ref int idx, ref int idx2, ref int idx3, RuntimeCandidate<PyRuntimeInfo, Version> entry, AllLocalFilesProgIdRedirectionEntryFieldId closure)
			{
				// A null version gives one step value and a present version the next, so entries
				// without a parsed version branch away before any CompareTo runs on them.
				idx = ((entry.Version != null) ? 0 : 1) + 6;
				return default(bool);
			}

			private static bool AsyncStateIEnumMoniker(ref int idx, ref int idx2, ref int idx3, AllLocalFilesProgIdRedirectionEntryFieldId closure, PyRuntimeInfo runtime)
			{
				// This is the same text comparison of PythonVersion as above, so both paths agree
				// on what counts as the same runtime.
				bool result = string.Equals(closure.ForegroundYellowSoapAnyUri.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
				idx2 = 0;
				return result;
			}
		}
	}
}
