using Eto.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rhino;
using Rhino.Runtime;
using Grasshopper;
using System.Collections.Concurrent;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
namespace GhostWriter
{
    // Diese Komponente stellt eine IDE für Grasshopper dar, die es Benutzern ermöglicht, Python-Code zu schreiben und auszuführen.
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static List<ScriptParameter> ConfigNodeCommonObjectSecurity(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref List<ScriptParameter> result, ref string prefix, ref string[] EXCEPTION_TRACEBACK, ref object ERROR_DETAIL, ref string script, ref Py.GILState gs, ref object scope, ref object stdout, ref object stderr, ref IEnumerator enumerator1, ref object o, ref object r, ref string msg, ref Dictionary<string, (string Description, string TypeHint)> inputs, ref Regex sig_rx, ref IEnumerator enumerator2, ref string m, ref string name, ref string val, ref IDisposable disposable, ref Dictionary<string, (string Description, string TypeHint)> outs, ref bool success, ref string[] lines, ref int i, ref string line, ref Match match, ref int f, ref int astType, ref int indexCopy, ref int countCopy, ref object @this, ref string outDir, ref string relPath, ref bool exists, ref string text1, ref string text2, ref List<string> list, ref object self, ref object exc1, ref object exc2, ref object exc3, ref List<string> files, ref object item, ref object value, ref IEnumerator enumerator3, ref object ex, ref int l, ref string text3, ref bool flag, ref string text4, CodeIDEPythonComponent instance)
        {
            TARGET = 3;
            return default(List<ScriptParameter>);
        }
        private static void VARFLAGFBINDABLEUnadvise(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref string parent, ref string value1, ref Py.GILState gs, ref object truncated, ref object m, ref PyModule cls, ref RhinoDoc doc, ref GH_Document sc, ref PyObject pyObj, ref Exception ex, CodeIDEPythonComponent instance)
        {
            seed = 462;
        }
        private static List<ScriptParameter> SEPSecondSuffsetDigitSubstitution(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref List<ScriptParameter> result, ref string prefix, ref string[] EXCEPTION_TRACEBACK, ref object ERROR_DETAIL, ref string script, ref Py.GILState gs, ref object scope, ref object stdout, ref object stderr, ref IEnumerator enumerator1, ref object o, ref object r, ref string msg, ref Dictionary<string, (string Description, string TypeHint)> inputs, ref Regex sig_rx, ref IEnumerator enumerator2, ref string m, ref string name, ref string val, ref IDisposable disposable, ref Dictionary<string, (string Description, string TypeHint)> outs, ref bool success, ref string[] lines, ref int i, ref string line, ref Match match, ref int f, ref int astType, ref int indexCopy, ref int countCopy, ref object @this, ref string outDir, ref string relPath, ref bool exists, ref string text1, ref string text2, ref List<string> list, ref object self, ref object exc1, ref object exc2, ref object exc3, ref List<string> files, ref object item, ref object value, ref IEnumerator enumerator3, ref object ex, ref int l, ref string text3, ref bool flag, ref string text4, CodeIDEPythonComponent instance)
        {
            // This IsTrue call site is rebuilt on every call. The equality site below is created
            // only once, when its field is still null.
            PoprefpopiResourceManagerMediator.removeModuleResolveTypeDef = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            // The second argument is flagged as a constant because the comparison is always
            // against the literal null.
            if (PoprefpopiResourceManagerMediator.ILegacyEvidenceAdapterVARFLAGFREADONLY == null)
                PoprefpopiResourceManagerMediator.ILegacyEvidenceAdapterVARFLAGFREADONLY = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
            // The dynamic null comparison is converted to a bool through the IsTrue site, so seed
            // becomes 1 * 18 + 162 = 180 when value equals null, and 0 * 18 + 162 = 162 otherwise.
            seed = (PoprefpopiResourceManagerMediator.removeModuleResolveTypeDef.Target(PoprefpopiResourceManagerMediator.removeModuleResolveTypeDef, PoprefpopiResourceManagerMediator.ILegacyEvidenceAdapterVARFLAGFREADONLY.Target(PoprefpopiResourceManagerMediator.ILegacyEvidenceAdapterVARFLAGFREADONLY, value, null)) ? 1 : 0) * 18 + 162;
            return default(List<ScriptParameter>);
        }
        private static string RequestedPermissionsIetfLanguageTag(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref Process assemblyBuilder, ref object composerResult, ref Regex process, ref IEnumerator pyProc, ref string o, ref string proc, ref string oldDoc, ref string cwd, ref string excMsg, ref string procResult, ref IDisposable readerResult)
        {
            TARGET = 3;
            return default(string);
        }
        private static void StoppedCanBeCanceled(ref int seed, ref int TARGET, ref int PLAN, ref int f, ref string rootNamespace, HashSet<string> foundRootNamespaces)
        {
            // The name is trimmed before IndexOf so that leading whitespace cannot move the dot
            // position or turn a leading dot into f > 0.
            string text = rootNamespace;
            rootNamespace = text.Trim();
            int num = rootNamespace.IndexOf('.');
            f = num;
            // seed is 307 when a dot appears after the first character (f > 0). It is 308 when
            // there is no dot (f = -1) or the name starts with a dot (f = 0). For example,
            // "Rhino.Geometry" gives f = 5 and seed 307.
            seed = ((((f > 0) ? 1 : 0) + -1) * -1 * 1) + 307;
        }
        private static void GetCustomPropertyUCOMITypeLib(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref object root, ref List<ScriptParameter> prefixes, ref List<ScriptParameter> remaining, ref object[] holder, ref int typeEx, ref int pythonVersion, ref object retVal, ref Type gdi, ref object CancelAsyncController, ref MethodInfo methodInfo, ref object[] str, ref MethodInfo kernel32, ref object bDisposing, ref Type gitClass, ref object oleMethod, ref MethodInfo codeServerConfigurationBlob, ref object[] nlsLen, ref Py.GILState gs, ref List<PyObject> prefixesPy, ref PyDict py, ref int typeList, ref bool included, ref PyTuple typeListItem, ref PyObject oldDocPy, ref PyTuple corCfgAve, ref int log, ref int err, ref PyObject newDocPy, ref PythonException pe, ref Exception final, CodeIDEPythonComponent instance, IGH_DataAccess da)
        {
            // The same parameter list is split by two different predicates on the shared predicate
            // holder. The two predicates can overlap or both reject an item, so the counts need
            // not add up to the total.
            prefixes = instance.IsGrantedsetKeySpec.Where(PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.EXCEPINFOMethodDef).ToList();
            remaining = instance.IsGrantedsetKeySpec.Where(PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint.UserDomainNameRectArray).ToList();
            // holder has one slot for each entry in the first list. An empty first list gives a
            // zero-length array rather than null.
            holder = new object[prefixes.Count];
            typeEx = 0;
            pythonVersion = 0;
            seed = 237;
        }
        private static void ArrayCodeGroup(ref int seed, ref int TARGET, ref int PLAN, CodeIDEPythonComponent instance, GH_Document doc)
        {
            InputBlockSizeIContributeServerContextSink = instance.setSaltFree();
            // The value is stored before the base AddedToDocument runs, so it is already set
            // during that call.
            instance.AddedToDocument(doc);
            TARGET = 0;
        }
        private static string AcquireReaderLockGetHour(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref List<string> prefixes, ref string typeMatch, ref string retVal, ref object retValPy, ref string root, ref List<string>.Enumerator pathEnumerator, ref string p, ref string[] parts, ref int partIndex, ref string proc, ref IEnumerator<string> candidates, ref string candidate, ref IEnumerator<string> directories, ref string oldDoc, ref string found)
        {
            string current = pathEnumerator.Current;
            p = current;
            // seed is 632 when the directory exists and 654 when it does not, so missing path
            // entries go to a different step.
            seed = (((!Directory.Exists(p)) ? 1 : 0) * 22) + 632;
            return default(string);
        }
        private static List<ScriptParameter> dwReservedPoint(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref List<ScriptParameter> result, ref string prefix, ref string[] EXCEPTION_TRACEBACK, ref object ERROR_DETAIL, ref string script, ref Py.GILState gs, ref object scope, ref object stdout, ref object stderr, ref IEnumerator enumerator1, ref object o, ref object r, ref string msg, ref Dictionary<string, (string Description, string TypeHint)> inputs, ref Regex sig_rx, ref IEnumerator enumerator2, ref string m, ref string name, ref string val, ref IDisposable disposable, ref Dictionary<string, (string Description, string TypeHint)> outs, ref bool success, ref string[] lines, ref int i, ref string line, ref Match match, ref int f, ref int astType, ref int indexCopy, ref int countCopy, ref object @this, ref string outDir, ref string relPath, ref bool exists, ref string text1, ref string text2, ref List<string> list, ref object self, ref object exc1, ref object exc2, ref object exc3, ref List<string> files, ref object item, ref object value, ref IEnumerator enumerator3, ref object ex, ref int l, ref string text3, ref bool flag, ref string text4, CodeIDEPythonComponent instance)
        {
            // seed is 146 when the shared call site already exists and 145 when it still has to be
            // created.
            seed = ((PoprefpopiResourceManagerMediator.RunClassConstructorCaseInsensitive != null) ? 1 : 0) * 1 + 145;
            return default(List<ScriptParameter>);
        }
        private static void TaskThreadPoolDequeueWork(ref int seed, ref int TARGET, ref int PLAN, Exception exception, ref Task result, ref object r, ref TaskAwaiter awaiter, ref Py.GILState gs, ref Exception ex, ref Exception final, ref string err, CodeIDEPythonComponent instance)
        {
            // This releases the Python GIL taken for the task. It must run exactly once for each
            // acquisition, or other threads block on the interpreter.
            gs.Dispose();
            TARGET = 5;
        }
#endif
        private sealed partial class GenerateHashGetCharCount : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void ISectionWithReferenceIdentityKeyResourceExposureLevel(ref int seed, ref int TARGET, ref int PLAN, Exception exception, GenerateHashGetCharCount instance, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The extended rectangle is put back after the step that needed the original
                // bounds.
                instance.Bounds = instance.AceTypegetDaylightTransitionStart;
                TARGET = 8;
            }
            private static void IsCompliantdigits(ref int seed, ref int TARGET, ref int PLAN, GenerateHashGetCharCount instance)
            {
                // Layout recomputes Bounds, so it must run before Bounds is saved. Otherwise the
                // saved rectangle would be stale.
                instance.Layout();
                // The pre-extension rectangle is kept so that it can be restored later.
                instance.AggregateDictionaryLdelemR = instance.Bounds;
                // Left, top and right stay the same, and only the bottom grows by the class's
                // constant height. This leaves room below the standard layout.
                instance.AceTypegetDaylightTransitionStart = RectangleF.FromLTRB(instance.AggregateDictionaryLdelemR.Left, instance.AggregateDictionaryLdelemR.Top, instance.AggregateDictionaryLdelemR.Right, instance.AggregateDictionaryLdelemR.Bottom + GenerateHashGetCharCount.IAsyncStateMachinegetPercentNegativePattern);
                instance.Bounds = instance.AceTypegetDaylightTransitionStart;
                TARGET = 0;
            }
            private static void ReturnTypeCustomAttributesGetDayOfMonth(ref int seed, ref int TARGET, ref int PLAN, Exception exception, GenerateHashGetCharCount instance, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                TARGET = 0;
            }
            private static void OutArgsTypeNAssembly(ref int seed, ref int TARGET, ref int PLAN, Exception exception, GenerateHashGetCharCount instance, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Render draws with whatever Bounds is current at this point, so the order of the
                // surrounding bound swaps decides the drawn size.
                instance.Render(canvas, graphics, channel);
                TARGET = 7;
                PLAN = 5;
            }
            private static void getZoneSTOREASSEMBLY(ref int seed, ref int TARGET, ref int PLAN, Exception exception, GenerateHashGetCharCount instance, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Bounds goes back to the saved, unextended rectangle.
                instance.Bounds = instance.AggregateDictionaryLdelemR;
                seed = 3;
            }
            static GenerateHashGetCharCount()
            {
                getParametersIsNestedPublic();
            }
        }
        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void GetTypeLibLcidsetTargetFrameworkName(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.GetArgFindConnectionPoint = value;
                TARGET = 0;
            }
            private static void CloseScopeHideScheduler(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.IWindowClassEntryByValTStr = value;
                TARGET = 0;
            }
            private static string DispositionDependentOSMetadataDescription(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.FailurePointArray;
                TARGET = 0;
                return propertyValue;
            }
            private static void CounterIsNotSerialized(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.getObjRefIsClosed = value;
                TARGET = 0;
            }
            private static bool FirstStrongIsolateLastWriteTimeUtc(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                bool propertyValue = instance.TokenDeviceGroupsgetEnvoySinks;
                TARGET = 0;
                return propertyValue;
            }
            private static string ConfigurationFileValuegetSetupInformation(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.getObjRefIsClosed;
                TARGET = 0;
                return propertyValue;
            }
            private static string getEventMapSectionResolvePolicyGroups(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.StringToIntSoapMethodAttribute;
                TARGET = 0;
                return propertyValue;
            }
            private static string primesOSX(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string FieldName = instance.setOpenDispatchException;
                TARGET = 0;
                return FieldName;
            }
            private static void dwCookieGenerateKey(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.setOpenDispatchException = value;
                TARGET = 0;
            }
            private static void YieldFileSecurity(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string path)
            {
                instance.FailurePointArray = path;
                TARGET = 0;
            }
            private static string setRefusedSetManifestHashSize(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string UnicodeFlag = instance.IWindowClassEntryByValTStr;
                TARGET = 0;
                return UnicodeFlag;
            }
            private static string InTypeFixedCountFlagNeutralResourcesLanguageAttribute(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string ComCtlSupport = instance.MuiResourceMapResourceTypeIdIntSizeGetFullPath;
                TARGET = 0;
                return ComCtlSupport;
            }
            private static void TraverseDiscretionaryAclProtected(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.ResourceManagerCultureFoundInConfigFilegetPss = value;
                TARGET = 0;
            }
            private static void RestoreLockFileFlags(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.MuiResourceMapResourceTypeIdIntSizeGetFullPath = value;
                TARGET = 0;
            }
            private static string GetSurrogateForCyclicalReferenceIntSizedArray(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.GetArgFindConnectionPoint;
                TARGET = 0;
                return propertyValue;
            }
            private static string getEndHashtable(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.ResourceManagerCultureFoundInConfigFilegetPss;
                TARGET = 0;
                return propertyValue;
            }
            private static void getPropertyTypeSignatureID(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, bool value)
            {
                instance.TokenDeviceGroupsgetEnvoySinks = value;
                TARGET = 0;
            }
            private static string VisualizerTypeNameSetAppPath(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.getComparergetBufferWidth;
                TARGET = 0;
                return propertyValue;
            }
            private static void PlatformwMajorVerNum(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.StringToIntSoapMethodAttribute = value;
                TARGET = 0;
            }
            private static void ArgRegSetMismatchedKindDTDAttribute(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance, string value)
            {
                instance.getComparergetBufferWidth = value;
                TARGET = 0;
            }
            static PyRuntimeInfo()
            {
                DirectoryInfoResultHandlerResourceManagerNeutralResourceAttributeMissing();
            }
        }
#endif
        private sealed partial class OperationCanceledExceptionSwitchValueState
        {
            private static string setExitCodeOptimizeDefaultCase(ref int seed, ref int TARGET, ref int PLAN, OperationCanceledExceptionSwitchValueState instance)
            {
                string propertyValue = instance.getSecurityZoneWriteByte;
                TARGET = 0;
                return propertyValue;
            }
            private static string GetManifestResourceStreamNTAuthoritySid(ref int seed, ref int TARGET, ref int PLAN, OperationCanceledExceptionSwitchValueState instance)
            {
                string n = instance.IIDIEnumSTOREASSEMBLYNativeRegisterRelative;
                TARGET = 0;
                return n;
            }
            private static void HasFieldRVAIsUpper(ref int seed, ref int TARGET, ref int PLAN, OperationCanceledExceptionSwitchValueState instance, string value)
            {
                instance.IIDIEnumSTOREASSEMBLYNativeRegisterRelative = value;
                TARGET = 0;
            }
            private static void DoubleArrayTypeInfoRuntimeModule(ref int seed, ref int TARGET, ref int PLAN, OperationCanceledExceptionSwitchValueState instance, string value)
            {
                instance.getSecurityZoneWriteByte = value;
                TARGET = 0;
            }
            static OperationCanceledExceptionSwitchValueState()
            {
                getUniqueKeyContainerNameAsyncWorkItem();
            }
        }
        private sealed partial class MarshalDirectiveExceptionLdelemR
        {
            private static PyRuntimeInfo FHiddenDefineUnmanagedResource(ref int seed, ref int TARGET, ref int PLAN, MarshalDirectiveExceptionLdelemR instance)
            {
                PyRuntimeInfo propertyValue = instance.ReturnValueNameAttributeFileAssociationEntry;
                TARGET = 0;
                return propertyValue;
            }
            private static Tuple<GH_RuntimeMessageLevel, string> ResourceManagerFoundResourceSetInCacheUnexpectedCompare(ref int seed, ref int TARGET, ref int PLAN, MarshalDirectiveExceptionLdelemR instance)
            {
                Tuple<GH_RuntimeMessageLevel, string> qc = instance.ActivationDataQuickCacheEntryType;
                TARGET = 0;
                return qc;
            }
            static MarshalDirectiveExceptionLdelemR()
            {
                ReservedCaseInsensitiveComparer();
            }
        }
        [Serializable]
        private sealed partial class PrivateBinPathValueNamedPermissionSets
        {
            private static bool CodePageEncodingDateTimeTypeInfo(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // seed is 9 when the method takes exactly two parameters and 12 otherwise.
                seed = ((((h.GetParameters().Length == 2) ? 1 : 0) + -1) * -1 * 3) + 9;
                return default(bool);
            }
            /// <summary>
            /// Each runtime is paired with its parsed version so that runtimes can be ordered or
            /// compared without parsing again.
            /// </summary>
            private static (PyRuntimeInfo Runtime, Version Version) TargetFrameworkAttributeencoder(ref int seed, ref int TARGET, ref int PLAN, ref Version version, PyRuntimeInfo item)
            {
                (PyRuntimeInfo Runtime, Version Version) TARGET_1 = (item, Version.TryParse(item.PythonVersion, out version) ? version : null);
                TARGET = 0;
                return TARGET_1;
            }
            private static bool FormatNamespacegetTrademark(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                bool Result = false;
                TARGET = 0;
                return Result;
            }
            private static bool ContainerIDHandle(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // Indexing parameter 0 throws on a parameterless method, so this check must only
                // see methods that have parameters.
                bool Result = (h.GetParameters()[0].ParameterType == typeof(int));
                TARGET = 0;
                return Result;
            }
            private static bool BltUnSystemThreadingTasksTaskSchedulerDebugView(ref int seed, ref int TARGET, ref int PLAN, string value)
            {
                // A value made only of whitespace counts as empty, as null does.
                bool Result = !string.IsNullOrWhiteSpace(value);
                TARGET = 0;
                return Result;
            }
            private static string DecoderNLSopAddition(ref int seed, ref int TARGET, ref int PLAN, string v)
            {
                string Result = v;
                TARGET = 0;
                return Result;
            }
            private static string RecordNamespaceResolveEventArgs(ref int seed, ref int TARGET, ref int PLAN, string v)
            {
                string cleaned = v;
                TARGET = 0;
                return cleaned;
            }
            private static string CancelFullGCNotificationObjectArray(ref int seed, ref int TARGET, ref int PLAN, string v)
            {
                string cleaned = v;
                TARGET = 0;
                return cleaned;
            }
            private static void SetFlagsLockApplicationPath(ref int seed, ref int TARGET, ref int PLAN)
            {
                // One shared instance serves as the target of every predicate delegate, so the
                // predicates carry no per-call state.
                PrivateBinPathValueNamedPermissionSets.IIterableDefaultConstructorConstraint = new PrivateBinPathValueNamedPermissionSets();
                TARGET = 2;
            }
            private static PyRuntimeInfo InternalPartitionEnumeratorgetLicenseFile(ref int seed, ref int TARGET, ref int PLAN, (PyRuntimeInfo Runtime, Version Version) d)
            {
                PyRuntimeInfo propertyValue = d.Runtime;
                TARGET = 0;
                return propertyValue;
            }
            private static Version ReparsePointCrossAppDomainChannel(ref int seed, ref int TARGET, ref int PLAN, (PyRuntimeInfo Runtime, Version Version) d)
            {
                System.Version value = d.Version;
                TARGET = 0;
                return value;
            }
            private static bool IServerChannelSinkopOnesComplement(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // GetGenericTypeDefinition throws on a non-generic type. This check relies on the
                // IsGenericType test, which sends non-generic second parameters elsewhere.
                bool Result = h.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                TARGET = 0;
                return Result;
            }
            private static bool InvalidProgramExceptionLocalized(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // seed is 12 when the second parameter is not generic and 11 when it is. Indexing
                // [1] assumes at least two parameters.
                seed = (((h.GetParameters()[1].ParameterType.IsGenericType == false) ? 1 : 0) * 1) + 11;
                return default(bool);
            }
            private static string getInheritanceFlagsGetFormat(ref int seed, ref int TARGET, ref int PLAN, string value)
            {
                // Trim throws on null, so empty values must be filtered out before this point.
                string Result = value.Trim();
                TARGET = 0;
                return Result;
            }
            private static string DefaultAliasgetIsRightToLeft(ref int seed, ref int TARGET, ref int PLAN, PyRuntimeInfo instance)
            {
                string propertyValue = instance.PythonVersion;
                TARGET = 0;
                return propertyValue;
            }
            private static string DayOfYearTextElementEnumerator(ref int seed, ref int TARGET, ref int PLAN, string c)
            {
                string cleaned = c;
                TARGET = 0;
                return cleaned;
            }
            private static bool CLRSurrogateRuntimeVersionHopToThreadPoolAwaitable(ref int seed, ref int TARGET, ref int PLAN, ParamInfo list)
            {
                bool propertyValue = list.IsOutput;
                TARGET = 0;
                return propertyValue;
            }
            private static string CustomConstantAttributemtime(ref int seed, ref int TARGET, ref int PLAN, string v)
            {
                string cleaned = v;
                TARGET = 0;
                return cleaned;
            }
            private static bool OutAttributeIEqualityComparer(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // seed is 12 for a method that is not a generic definition and 8 for an open
                // generic one.
                seed = (((h.IsGenericMethodDefinition == false) ? 1 : 0) * 4) + 8;
                return default(bool);
            }
            private static bool getAsyncStateEventFieldAttribute(ref int seed, ref int TARGET, ref int PLAN, ref object targetObj, MethodInfo h)
            {
                // seed is 10 when the first parameter is int and 12 otherwise.
                seed = (((h.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2) + 10;
                return default(bool);
            }
            private static string NativeObjectSecurityRIPEMDManaged(ref int seed, ref int TARGET, ref int PLAN, string v)
            {
                // Only a trailing carriage return is removed. This undoes the CR left behind when
                // CRLF text is split on '\n', and trailing spaces are kept.
                string raw = v.TrimEnd('\r');
                TARGET = 0;
                return raw;
            }
        }
    }
}
