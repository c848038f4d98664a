using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using Task = System.Threading.Tasks.Task;


#pragma warning disable
#pragma warning disable IDE0040, IDE0044, CS1591
// ReSharper disable All

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		private sealed partial class InArgCountTimerQueueTimer
		{
			/// <summary>
			/// Step that routes on whether the candidate's version parsed: a parsed version sends
			/// the machine to state 6 and a null version to state 7, so unparseable runtimes skip
			/// the version comparison.
			/// </summary>
			private static bool RestIAsyncLocal(ref int state, ref int nextState, ref int auxState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure) {
				int num;
				
				if (candidate.Version != (System.Version)null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				
				// Worked values: num 0 gives state 6, num 1 gives state 7.
				state = num * 1 + 6;
				return default;
			}
			
			/// <summary>
			/// Routes on whether the saved settings name the same interpreter path as this runtime:
			/// a match goes to state 2, otherwise state 3.
			/// </summary>
			private static bool TryDequeueIfsetBootstrapContext(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				int num;
				
				if (PathsEqual(closure.QuickCacheEntryTypeWaitHandleExtensions.PythonExe, runtime.PythonExe))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				
				// Worked values: num 0 gives state 2, num 1 gives state 3.
				state = num * 1 + 2;
				return default;
			}
			
			/// <summary>
			/// Fixed false result for the candidate filter; it ends the step with no match.
			/// </summary>
			private static bool setInheritedObjectAceTypeHidden(ref int state, ref int nextState, ref int auxState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure) {
				bool num = false;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Version strings are matched ordinally and case-insensitively, so only exact text
			/// differing in letter case still counts as equal; "3.11" and "3.11.0" do not match.
			/// </summary>
			private static bool AcquireWriterLockRelease(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				bool num = string.Equals(closure.QuickCacheEntryTypeWaitHandleExtensions.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Fixed false result for the runtime filter; it ends the step with no match.
			/// </summary>
			private static bool getTagsCaster(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				bool num = false;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Strictly greater, so a candidate equal to the current best never replaces it and the
			/// first of equal versions is kept.
			/// </summary>
			private static bool getDriveFormatOriginPort(ref int state, ref int nextState, ref int auxState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure) {
				bool num = candidate.Version.CompareTo(closure.StargFlattenHierarchy) > 0;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Same ordinal, case-insensitive version comparison as the other version filter.
			/// </summary>
			private static bool TimeRCCryptoServiceProvider(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				bool num = string.Equals(closure.QuickCacheEntryTypeWaitHandleExtensions.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
				nextState = 0;
				return num;
			}
			
			static InArgCountTimerQueueTimer() => CodeBasegetMonitoringIsEnabled();
		}
		
		
		[Serializable]
		private sealed partial class addContractFailedUserPolicyLevel
		{
			/// <summary>
			/// Keeps only parameters that are not outputs, giving the input list.
			/// </summary>
			private static bool HoursSetLocalSignature(ref int state, ref int nextState, ref int auxState, ParamInfo parameter) {
				bool num = !parameter.IsOutput;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Identity projection; the text is passed on unchanged.
			/// </summary>
			private static string CurrentSizeFormKDDisallowUnassigned(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Trims leading and trailing whitespace before the text is tested or stored.
			/// </summary>
			private static string cbAlignmentSetRaiseMethod(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text.Trim();
				nextState = 0;
				return num;
			}
			
			private static string AssemblyTitleAttributeMethodResponse(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Routes on parameter count. Worked values: two parameters give ((1 - 1) * -1 * 3) +
			/// 11 = 11; any other count gives ((0 - 1) * -1 * 3) + 11 = 14.
			/// </summary>
			private static bool opAdditionLdfld(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				int num = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 11;
				state = num;
				return default;
			}
			
			/// <summary>
			/// Drops null, empty and whitespace-only lines.
			/// </summary>
			private static bool JapaneseLunisolarCalendargetFilter(ref int state, ref int nextState, ref int auxState, string text) {
				bool num = !string.IsNullOrWhiteSpace(text);
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Strips trailing carriage returns so lines split from CRLF text compare like LF text.
			/// </summary>
			private static string getIsSynchronizedCacheType(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text.TrimEnd(new char[] { '\r' });
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// GetGenericTypeDefinition throws on a non-generic type, so this must run only after
			/// the IsGenericType check has routed here.
			/// </summary>
			private static bool getOwnerIEntryPointEntry(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				bool num = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
				nextState = 0;
				return num;
			}
			
			private static string CultureAwareRandomizedComparerCanWrite(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			private static string getFullTypeNamegetEntryPointSection(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			private static string SetThrowOnRelativesetAsBool(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Guards the generic-definition test: a generic second parameter goes to state 13, a
			/// non-generic one to state 14.
			/// </summary>
			private static bool getCalendargetMetadataToken(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				int num;
				
				if (method.GetParameters()[1].ParameterType.IsGenericType)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				
				state = num * 1 + 13;
				return default;
			}
			
			/// <summary>
			/// A generic method definition goes to state 10; any other method goes to state 14.
			/// </summary>
			private static bool IStateManagerRemotingTypeCachedData(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				int num;
				
				if (method.IsGenericMethodDefinition)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				
				state = num * 4 + 10;
				return default;
			}
			
			/// <summary>
			/// Projects the runtime out of a runtime/version pair.
			/// </summary>
			private static CodeIDEPythonComponent.PyRuntimeInfo ErrorWrappergetWantsToListen(ref int state, ref int nextState, ref int auxState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate) {
				CodeIDEPythonComponent.PyRuntimeInfo num = candidate.Runtime;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Keeps only output parameters.
			/// </summary>
			private static bool SecuritySkipVerificationNumberFormat(ref int state, ref int nextState, ref int auxState, ParamInfo parameter) {
				bool num = parameter.IsOutput;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Projects the version out of a runtime/version pair; it may be null when parsing
			/// failed.
			/// </summary>
			private static Version HomePhoneIMetadataSectionEntry(ref int state, ref int nextState, ref int auxState, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate) {
				Version num = candidate.Version;
				nextState = 0;
				return num;
			}
			
			private static string getInfrastructureIL(ref int state, ref int nextState, ref int auxState, string text) {
				string num = text;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Routes on whether the first parameter is an int: an int goes to state 12, anything
			/// else to state 14.
			/// </summary>
			private static bool MulDisconnectedObject(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				int num;
				
				if (method.GetParameters()[0].ParameterType == typeof(int))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				
				state = num * 2 + 12;
				return default;
			}
			
			/// <summary>
			/// Projects the version text of a runtime.
			/// </summary>
			private static string StreamReadergetEnforceJapaneseEraYearRanges(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.PythonVersion;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Keeps only parameters that are not outputs.
			/// </summary>
			private static bool ReadCacheGetUnicodeCategory(ref int state, ref int nextState, ref int auxState, ParamInfo parameter) {
				bool num = !parameter.IsOutput;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Drops null, empty and whitespace-only text.
			/// </summary>
			private static bool TypeDefgetFullDateTimePattern(ref int state, ref int nextState, ref int auxState, string text) {
				bool num = !string.IsNullOrWhiteSpace(text);
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Filter form of the int first-parameter test.
			/// </summary>
			private static bool TypesFileImportPath(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				bool num = method.GetParameters()[0].ParameterType == typeof(int);
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Fixed false result; no method passes this filter.
			/// </summary>
			private static bool TicksPerHourLayoutMask(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				bool num = false;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Creates the shared singleton instance and moves the caller on to state 1.
			/// </summary>
			private static void KeyChargetValues(ref int state, ref int nextState, ref int auxState) {
				ThreadPoolBoundHandleOverlappedInstanceMethodOnly = new addContractFailedUserPolicyLevel();
				nextState = 1;
			}
			
			/// <summary>
			/// A version string that fails to parse still yields a pair, with a null version, so
			/// every runtime stays in the list and null versions are filtered later.
			/// </summary>
			private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> MetadataSectionContentTypeGetLineNumber(ref int state, ref int nextState, ref int auxState, ref Version version, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> num = new RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Fixed false result; no method passes this filter.
			/// </summary>
			private static bool UnregisterAssemblyAny(ref int state, ref int nextState, ref int auxState, ref object buffer, MethodInfo method) {
				bool num = false;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Keeps only output parameters.
			/// </summary>
			private static bool getRngThrowExceptionIfDisposedCancellationTokenSource(ref int state, ref int nextState, ref int auxState, ParamInfo parameter) {
				bool num = parameter.IsOutput;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Keeps lines that do not start with a one-character prefix; the prefix array is
			/// placed in the shared buffer before it is filled.
			/// </summary>
			private static bool MarshalAddHours(ref int state, ref int nextState, ref int auxState, ref object buffer, string text) {
				string line = text;
				char[] prefix = new char[1];
				object boxed = prefix;
				buffer = boxed;
				((char[])buffer)[0] = unchecked((char)(44u ^ 15u));
				bool num = !line.StartsWith(new string(prefix));
				nextState = 0;
				return num;
			}
		}
		
		
		private sealed partial class IAssemblyRequestEntryGetTotalMemory
		{
			/// <summary>
			/// Setter for a saved setting field.
			/// </summary>
			private static void TrimExperimentClearShadowCopyPath(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory settings, string value) {
				settings.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCompleteDeserialization = value;
				nextState = 0;
			}
			
			/// <summary>
			/// Getter that sets state 0, like the other accessors.
			/// </summary>
			private static string NameInfoLargestWindowHeight(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory settings) {
				string num = settings.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCompleteDeserialization;
				nextState = 0;
				return num;
			}
			
			private static void getReturnXmlElementNamePrinter(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory settings, string value) {
				settings.PopipoprApplicationBase = value;
				nextState = 0;
			}
			
			private static string setNamespaceDeleteSubKeyTree(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory settings) {
				string num = settings.PopipoprApplicationBase;
				nextState = 0;
				return num;
			}
			
			static IAssemblyRequestEntryGetTotalMemory() => getEventChannelTypesetPermitOnlySetInstance();
		}
		
		
		private sealed partial class ReflectionPermissiongetAllInternalsVisible
		{
			/// <summary>
			/// Returns the runtime chosen by the selection.
			/// </summary>
			private static CodeIDEPythonComponent.PyRuntimeInfo getIsReEntrantSourceType(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible selection) {
				CodeIDEPythonComponent.PyRuntimeInfo num = selection.AsyncTaskCachegetHashAlgorithm;
				nextState = 0;
				return num;
			}
			
			/// <summary>
			/// Returns the message level and text reported with the selection; the tuple may be
			/// null when nothing needs reporting.
			/// </summary>
			private static Tuple<GH_RuntimeMessageLevel, string> GetEraNameDllNotFoundException(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible selection) {
				Tuple<GH_RuntimeMessageLevel, string> num = selection.GetCommandLineArgsIsAttached;
				nextState = 0;
				return num;
			}
			
			static ReflectionPermissiongetAllInternalsVisible() => GetInstancegetStringValue();
		}
		
		
		private sealed partial class ByteEqualityComparerInternalDecoderBestFitFallback
		{
			/// <summary>
			/// Forwards the captured value to the captured target.
			/// </summary>
			private static void PermissionTokenTypeIConstructionReturnMessage(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.ByteEqualityComparerInternalDecoderBestFitFallback closure) {
				closure.XsdTypeMethodCall.LocalityReadSingle(closure.SetTargetWriteOnlyArrayAttribute);
				nextState = 0;
			}
			
			static ByteEqualityComparerInternalDecoderBestFitFallback() => MultiStringAsI();
		}
		
		private sealed partial class BneUnSSubtract : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
		{
			/// <summary>
			/// Restores the extended bounds after rendering with the layout bounds.
			/// </summary>
			private static void KOREANLUNISOLARGUID(ref int state, ref int nextState, ref int auxState, Exception ex, CodeIDEPythonComponent.BneUnSSubtract attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
				attributes.Bounds = attributes.LowercaseLetterZeros;
				nextState = 6;
			}
			
			/// <summary>
			/// Renders while the bounds set by the previous step are in force, then continues at
			/// state 9 with 5 kept as the follow-up state.
			/// </summary>
			private static void IsConsoleEnabledPurgeAuditRules(ref int state, ref int nextState, ref int auxState, Exception ex, CodeIDEPythonComponent.BneUnSSubtract attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
				attributes.Render(canvas, graphics, channel);
				nextState = 9;
				auxState = 5;
			}
			
			/// <summary>
			/// Switches to the bounds saved after the base layout before the base renderer runs.
			/// </summary>
			private static void TimeZoneKeyNamegetEras(ref int state, ref int nextState, ref int auxState, Exception ex, CodeIDEPythonComponent.BneUnSSubtract attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
				attributes.Bounds = attributes.IsolatedStoragePermissionSwitchStructure;
				state = 3;
			}
			
			private static void OneWayIAssemblyRequestEntry(ref int state, ref int nextState, ref int auxState, Exception ex, CodeIDEPythonComponent.BneUnSSubtract attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
				nextState = 0;
			}
			
			/// <summary>
			/// The base layout must run first so its bounds can be saved before they are enlarged;
			/// the saved rectangle is reused during rendering.
			/// </summary>
			private static void getHandlerLengthUserName(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.BneUnSSubtract attributes) {
				attributes.Layout();
				attributes.IsolatedStoragePermissionSwitchStructure = attributes.Bounds;
				// Only the bottom edge moves, by NegBlockLongPaths, leaving space under the
				// standard body. Worked values: a bottom of 100 with an extension of 20 becomes
				// 120.
				attributes.LowercaseLetterZeros = RectangleF.FromLTRB(attributes.IsolatedStoragePermissionSwitchStructure.Left, attributes.IsolatedStoragePermissionSwitchStructure.Top, attributes.IsolatedStoragePermissionSwitchStructure.Right, attributes.IsolatedStoragePermissionSwitchStructure.Bottom + NegBlockLongPaths);
				attributes.Bounds = attributes.LowercaseLetterZeros;
				nextState = 0;
			}
			
			static BneUnSSubtract() => getYearTypeNAssembly();
		}
		
		
		// Security: this copy's PyRuntimeInfo part (a repeat of the kept one in
		// src/CodeIDEPythonComponent.PyRuntimeInfo.cs) and the steps of its component methods (they name members and
		// types that no file declares) are not built.
#if REPEATS_LEFT_OUT
		public partial class PyRuntimeInfo
		{
			private static string getSignDebugFacilityMessage(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.AsinEnumerablePartitionerOptions;
				nextState = 0;
				return num;
			}
			
			private static void IsSystemAclCanonicalGetEncoder(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, bool value) {
				runtime.EnumUIntTypeInfoSuppressFlowWindowsIdentity = value;
				nextState = 0;
			}
			
			private static void ProviderTypeReferencedAssembly(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.setExtraInfoAssemblyBuilderData = value;
				nextState = 0;
			}
			
			private static void WriteDatamretVal(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.MemoryStreamAllowBraces = value;
				nextState = 0;
			}
			
			private static string NoCodeDownloadSeconds(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.setExtraInfoAssemblyBuilderData;
				nextState = 0;
				return num;
			}
			
			private static void AuthenticationInstantFilterNameIgnoreCase(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.getWindowXUtils = value;
				nextState = 0;
			}
			
			private static string EntryPointSectionParallelFor(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.MemoryStreamAllowBraces;
				nextState = 0;
				return num;
			}
			
			private static void SystemThreadingTasksTaskSchedulerDebugViewGetPoint(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.LongLengthsetItem = value;
				nextState = 0;
			}
			
			private static string ReleaseVarDescTypeLibVersionAttribute(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.RightArrowIsLogging;
				nextState = 0;
				return num;
			}
			
			private static void SetDiscretionaryAclProtectionAvailableWaitHandle(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.AsinEnumerablePartitionerOptions = value;
				nextState = 0;
			}
			
			private static void LoaderOptimizationsetEndInvokeCalled(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.AllocationExceededSafeIsolatedStorageFileHandle = value;
				nextState = 0;
			}
			
			private static string setDefaultRequestSetgetHost(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.LongLengthsetItem;
				nextState = 0;
				return num;
			}
			
			private static string LeftWindowsConstruction(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.AllocationExceededSafeIsolatedStorageFileHandle;
				nextState = 0;
				return num;
			}
			
			private static string CodeAccessPermissionErrorReportUrl(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.getWindowXUtils;
				nextState = 0;
				return num;
			}
			
			private static void InvalidOperationEmptyQueuePermissionListSet(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.VersionCompatibilityWriteEventErrorCode = value;
				nextState = 0;
			}
			
			/// <summary>
			/// Returns the stored flag of the runtime.
			/// </summary>
			private static bool UnauthenticatedPrincipalTailStream(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				bool num = runtime.EnumUIntTypeInfoSuppressFlowWindowsIdentity;
				nextState = 0;
				return num;
			}
			
			private static string SetExceptionIBindableIterable(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.VersionCompatibilityWriteEventErrorCode;
				nextState = 0;
				return num;
			}
			
			private static void StringBufferAppDomainTimerSafeHandle(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.setFieldNamesgetIllogicalCallContext = value;
				nextState = 0;
			}
			
			private static void messageReplacementFallback(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value) {
				runtime.RightArrowIsLogging = value;
				nextState = 0;
			}
			
			private static string IconFileSoapNonPositiveInteger(ref int state, ref int nextState, ref int auxState, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
				string num = runtime.setFieldNamesgetIllogicalCallContext;
				nextState = 0;
				return num;
			}
			
			static PyRuntimeInfo() => getCertificateIsExceptional();
		}
		
		
		/// <summary>
		/// Continues the output-parameter loop. Worked values: while outputCount is below the count
		/// it goes to state 215, and once every output is handled it goes to state 224.
		/// </summary>
		private static void CFBTargetTypeAssembly(ref int state, ref int nextState, ref int auxState, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object buffer, CodeIDEPythonComponent component) {
			int num = (outputCount < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -9 + 224;
			state = num;
		}
		
		/// <summary>
		/// Compares the script text with an empty string, so only a null script counts as
		/// non-empty: non-empty goes to state 33, empty to state 34.
		/// </summary>
		private static void CurrentUsergetFaultCode(ref int state, ref int nextState, ref int auxState, ref object buffer, CodeIDEPythonComponent component) {
			string scriptText = component.LPWStrUnregisterAssembly;
			char[] emptyChars = new char[0];
			object boxed = emptyChars;
			buffer = boxed;
			int num;
			
			if (scriptText != new string(emptyChars))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			
			state = num * 1 + 33;
		}
		
		private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> ExecuteWorkItemgetLongTimePattern(ref int state, ref int nextState, ref int auxState, Exception ex, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref string source, ref string[] lines, ref object lockObject, ref string path, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string key, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string line, ref string name, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool found, ref string[] parts, ref int index, ref string value, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> names2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object current, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component) {
			List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> num = parameters;
			nextState = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the folder used for script files.
		/// </summary>
		private static string ControlCBestFitEnabled(ref int state, ref int nextState, ref int auxState, ref object buffer, CodeIDEPythonComponent component) {
			string num = component.GetScriptFolderPath();
			nextState = 0;
			return num;
		}
		
		/// <summary>
		/// Converts the Python value to a CLR object and writes it to the output at index as one
		/// item.
		/// </summary>
		private static void CompletedgetDigestAlgorithm(ref int state, ref int nextState, ref int auxState, Exception ex, ref List<PyObject> pyItems, ref List<object> items, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object managed, PyObject pyValue, IGH_DataAccess access, int index) {
			object managedValue = pyValue.AsManagedObject(typeof(object));
			managed = managedValue;
			access.SetData(index, managed);
			nextState = 0;
		}
		
		/// <summary>
		/// A non-null result tuple goes to state 290 to unpack it; a null one goes to state 291.
		/// </summary>
		private static void getHelpLinkDeniedPermissions(ref int state, ref int nextState, ref int auxState, Exception ex, ref object obj1, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref object[] args1, ref int int1, ref int int2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> results, ref PyDict scope, ref int count, ref bool flag, ref PyTuple resultTuple, ref PyObject result, ref PyTuple tuple2, ref int int3, ref int int4, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access) {
			int num;
			
			if ((object)resultTuple != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			
			int num2 = num * 1 + 290;
			state = num2;
		}
		
		/// <summary>
		/// Null options mean default System.Text.Json behaviour, with case-sensitive property
		/// names; malformed data throws. A JSON null yields null settings, which go to state 443
		/// instead of 442.
		/// </summary>
		private static bool MatchAllVersionsUseLeapYearMonth(ref int state, ref int nextState, ref int auxState, Exception ex, ref object buffer, ref byte[] data, ref IAssemblyRequestEntryGetTotalMemory settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document document, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader) {
			IAssemblyRequestEntryGetTotalMemory num = JsonSerializer.Deserialize<IAssemblyRequestEntryGetTotalMemory>((ReadOnlySpan<byte>)data, (JsonSerializerOptions)null);
			settings = num;
			int num2;
			
			if (settings != null)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			
			int num3 = num2 * 1 + 442;
			state = num3;
			return default;
		}
		
		/// <summary>
		/// The null test on the shared cached field chooses whether the cached value must be
		/// created first (state 168) or can be reused (state 169).
		/// </summary>
		private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> EraseEndOfFileNumTimesuff(ref int state, ref int nextState, ref int auxState, Exception ex, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref string source, ref string[] lines, ref object lockObject, ref string path, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string key, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex regex, ref IEnumerator enumerator2, ref string line, ref string name, ref string typeName, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool found, ref string[] parts, ref int index, ref string value, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text1, ref string text2, ref bool flag1, ref string text3, ref string text4, ref List<string> names1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> names2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object current, ref int count, ref string text5, ref bool flag2, ref string text6, CodeIDEPythonComponent component) {
			object item = enumerator3.Current;
			current = item;
			int num;
			if (CodeIDEPythonComponent.GREGORIANEnsures.IsValidAttributeValuegetdefaultPermissionSetID == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			
			int num2 = num * 1 + 168;
			state = num2;
			return default;
		}
		
		/// <summary>
		/// Captures the settings in a closure so that later filters can match against the saved
		/// runtime. An empty runtime list goes to state 534, any other list to state 535.
		/// </summary>
		private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible EnabledProviderType(ref int state, ref int nextState, ref int auxState, ref CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object buffer, ref CodeIDEPythonComponent.PyRuntimeInfo runtime1, ref CodeIDEPythonComponent.PyRuntimeInfo runtime2, ref CodeIDEPythonComponent.PyRuntimeInfo runtime3, ref string message, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory settings, CodeIDEPythonComponent component) {
			CodeIDEPythonComponent.InArgCountTimerQueueTimer inArgCountTimerQueueTimer = new CodeIDEPythonComponent.InArgCountTimerQueueTimer();
			closure = inArgCountTimerQueueTimer;
			closure.QuickCacheEntryTypeWaitHandleExtensions = settings;
			List<CodeIDEPythonComponent.PyRuntimeInfo> lst = component.AppDomainUnloadedExceptionIsReaderLockHeld();
			runtimes = lst;
			int num;
			
			if (runtimes.Count == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			
			int num2 = num * 1 + 534;
			state = num2;
			return default;
		}
		
		/// <summary>
		/// Hidden exposure keeps the component off the toolbar panels.
		/// </summary>
		private static Grasshopper.Kernel.GH_Exposure FUNCFLAGFSOURCEgetConstructionException(ref int state, ref int nextState, ref int auxState) {
			Grasshopper.Kernel.GH_Exposure num = Grasshopper.Kernel.GH_Exposure.hidden;
			nextState = 0;
			return num;
		}
		
		/// <summary>
		/// Ends the lookup with no result.
		/// </summary>
		private static string PercentGroupSizesFromOADate(ref int state, ref int nextState, ref int auxState, Exception ex, ref Process process, ref object buffer, ref Regex regex, ref IEnumerator enumerator, ref string line, ref string name, ref string value, ref string key, ref string source, ref string path, ref IDisposable disposable) {
			nextState = 0;
			return null;
		}
		
		/// <summary>
		/// Reads the current process so that later states can inspect its environment; the machine
		/// continues at state 627.
		/// </summary>
		private static string getDateEndEventId(ref int state, ref int nextState, ref int auxState, Exception ex, ref Process process, ref object buffer, ref Regex regex, ref IEnumerator enumerator, ref string line, ref string name, ref string value, ref string key, ref string source, ref string path, ref IDisposable disposable) {
			Process currentProcess = Process.GetCurrentProcess();
			process = currentProcess;
			state = 627;
			return default;
		}
#endif
	}
}
