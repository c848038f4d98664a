using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Python.Runtime;
using System.Diagnostics;
using Grasshopper.GUI;
using Grasshopper;
using Rhino;
using Rhino.Geometry;
using System.Text.Json;
using Microsoft.CodeAnalysis.CSharp;
using Rhino.Runtime;
using System.Threading.Tasks;
using File = System.IO.File;
using Path = System.IO.Path;
using Rhino.UI;
using System.Collections.Concurrent;

using System.Diagnostics.Tracing;
using System.Runtime.Loader;

using Eto;
using System.Reflection.Metadata;
using Microsoft.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Application = System.Windows.Forms.Application;
using System.Xml.Serialization;

using System.CodeDom;
using Viewport = Rhino.Display.RhinoViewport;
using Grasshopper.Documentation;
using System.Diagnostics.Metrics;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Operations;
using Python.Runtime.Codecs;
using Grasshopper.Rhinoceros.Model;
using Grasshopper.GUI.Gradient;
using System.Dynamic;
using Eto.Forms;
using Grasshopper.Rhinoceros;
using Grasshopper.Rhinoceros.Data;
using Rhino.DocObjects;
using System.Threading.Channels;
using System.Runtime.Serialization.Formatters;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Emit;
using ScriptEntry = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;
using CountInterrupt = System.Runtime.CompilerServices.MagicVTUI.countInterrupt;

#if !CPython
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static PyRuntimeInfo EncryptAssemblyVersionCompatibility(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref object pending, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo runtimeInfo, ref string[] candidates, ref PyRuntimeInfo foundInfo, ref string dllPath, ref string text, ref Exception failure, ref string message, string path, bool flag1, bool flag2)
        {
            foundInfo.PythonDllPath = dllPath;
            next = 756;
            return default;
        }

        private static List<string> RetvalSerializable(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref object pending, ref string text, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            string item = parts[index].Trim().Trim('"');
            entry = item;
            next = string.IsNullOrWhiteSpace(entry) ? 736 : 729;
            return default;
        }

        private static List<ScriptEntry> StrongNameKeyGenCMSSECTIONIDCOUNTERSECTION(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            entries = new List<ScriptEntry>();
            scriptPath = _CodeIDEPythonComponent.GetScriptFilePath();
            next = File.Exists(scriptPath) ? 56 : 55;
            return default;
        }

        private static void getWrappedExceptiongetShouldExitCurrentIteration(ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = 283;
        }

        private static bool StrongNameKeyInstallNativeSectionOffset(ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil,
            ref object separatorChars, ref object value1, ref object value2, ref object value3,
            ref IEnumerator enumerator1, ref object value4, ref IEnumerator enumerator2, ref object value5,
            ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool joined, ref string joinedNames,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            char[] separator = new char[1];
            separatorChars = separator;
            separator[0] = unchecked((char)(227u ^ 233u));
            joinedNames = string.Join(new string(separator), names.OrderBy(HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.setAppendSetConstant, StringComparer.Ordinal));
            joined = true;
            exitKind = 5;
            exitTarget = 359;
            return default;
        }

        private static void setCreationTimeSoapOption(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref Task loadTask, ref object pending, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            loadTask = _CodeIDEPythonComponent.SafeLsaLogonProcessHandleAllocCoTaskMem();
            next = loadTask.IsCompleted ? 206 : 205;
        }

        private static bool TYPEFLAGFNONEXTENSIBLEAssemblyReferenceFlags(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref Py.GILState gil,
            ref PyObject result, ref PyObject callable, ref bool handled, CodeIDEPythonComponent _CodeIDEPythonComponent,
            PyObject item, IGH_PreviewArgs args)
        {
            next = PythonEngine.IsInitialized ? 422 : 421;
            return default;
        }

        private static void DelegatesetFile(ref int next, ref int exitKind, ref int exitTarget, Exception error, Process process)
        {
            next = process != null ? 299 : 301;
        }

        private static void GetCharCountgetClassName(ref int next, ref int exitKind, ref int exitTarget, ref string dllPath,
            bool flag, PyRuntimeInfo runtimeInfo)
        {
            runtimeInfo.PythonDllPath = dllPath;
            runtimeInfo.IsEmbedded = true;
            exitKind = 0;
        }

        private static void getPerMilleSymbolVARFLAGFHIDDEN(ref int next, ref int exitKind, ref int exitTarget, Exception error, Process process)
        {
            exitKind = 4;
            exitTarget = 303;
        }

        private static bool DescriptionMetadataSupportUrlStoreSubcategoryEnumeration(ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref string scriptPath,
            ref object pending, ref HashSet<string> includePatterns, ref CountInterrupt interrupt,
            ref IEnumerator<string> patternEnumerator, ref string includePattern, ref string relativePath, ref bool matched,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            exitKind = 4;
            exitTarget = 510;
            return default;
        }

        private static List<ScriptEntry> LargestWindowWidthAreAccessRulesProtected(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            exitKind = 3;
            return default;
        }

        private static string ContractInvariantMethodAttributeSorterGenericArray(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object pending, ref Regex regex, ref IEnumerator lines, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            exitKind = 7;
            exitTarget = 680;
            return default;
        }

        private static List<ScriptEntry> TokenInformationClassgetIsAnonymous(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }

        private static List<ScriptEntry> SegmentFileStream(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            object currentItem = enumerator.Current;
            current = currentItem;
            next = CreateTokenZoom.StrongNameCompareAssembliesGetInArgName == null ? 137 : 138;
            return default;
        }

        private static bool StaticsgetObjectFlags(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref PyObject result, ref Py.GILState gil, ref PyObject callable, ref object pending, ref BoundingBox box, ref object value, ref bool handled, ref BoundingBox clippingBox, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            gil.Dispose();
            exitKind = 1;
            return default;
        }

        private static void FromUnixTimeMillisecondsAssemblyReferenceEntry(
            ref int next, ref int exitKind, ref int exitTarget, ref object pending,
            ref string configPath, ref string text1, ref string text2, ref string text3,
            ref string text4, ref string text5, ref string text6, ref string text7, ref string text8,
            ref string text9, ref string text10, ref string text11, ref string text12, ref string text13,
            ref DefaultInterpolatedStringHandler builder,
            ref string text14, ref string text15, ref string text16,
            string name, string address, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = File.Exists(configPath) ? 19 : 18;
        }

        private static List<ScriptEntry> getSignedFileHostDetermineApplicationTrust(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }

        private static Dictionary<string, object> setConfigurationFilegetEnabled(ref int next, ref int exitKind, ref int exitTarget, ref Dictionary<string, object> settings, ref object pending)
        {
            next = pyRuntimeInfo == null ? 6 : 7;
            return default;
        }

        private static bool IPersistFilesetExceptionType(ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref Py.GILState gil, ref PyObject result, ref PyObject callable, ref bool handled,
            CodeIDEPythonComponent _CodeIDEPythonComponent, PyObject item, IGH_PreviewArgs args)
        {
            gil.Dispose();
            exitKind = 1;
            return default;
        }

        private static PyObject AddMillisecondsAddResourceData(ref int next, ref int exitKind, ref int exitTarget, ref PyObject function, PyModule module, string functionName)
        {
            next = function.IsCallable() ? 441 : 442;
            return default;

        }

        private static List<string> setApplicationTrustTargetFrameworkAttribute(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<string> result, ref bool flag,
            ref string fileName, ref object pending, ref IEnumerator<string> pathEnumerator,
            ref string text, ref string entry, ref string path)
        {
            result.Add(entry);
            List<string> list = result;
            exitKind = 0;
            return list;
        }

        private static List<ScriptEntry> getRequiredContractCustomErrorsMode(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            exitKind = 3;
            return default;
        }

        private static List<ScriptEntry> ReflectionOnlyGetAssembliesDeleteKeyset(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            disposable.Dispose();
            exitKind = 3;
            return default;
        }

        private static bool PropGetForegroundRed(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref PyObject result, ref Py.GILState gil, ref PyObject callable,
            ref object pending, ref BoundingBox box, ref object value, ref bool handled,
            ref BoundingBox clippingBox, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = gil != null ? 413 : 414;
            return default;
        }

        private static void ExecuteEuropeanNumberTerminator(ref int next, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            PyObject pyObject = _CodeIDEPythonComponent.MSILManifestFlags;
            if (pyObject == null)
            {
                next = 454;
                return;
            }
            pyObject.Dispose();
            _CodeIDEPythonComponent.PermissionSetNameSqrt = null;
            _CodeIDEPythonComponent.PreLoadEntrygetEnabled = null;
            _CodeIDEPythonComponent.MSILManifestFlags = null;
            exitKind = 0;
        }

        private static string setTypeDidNotExist(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref Process process, ref object pending, ref Regex regex, ref IEnumerator lines, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            IDisposable linesDisposable = lines as IDisposable;
            disposable = linesDisposable;
            next = disposable != null ? 674 : 675;
            return default;
        }

        private static Task ModeGBCancellationTokenSource(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref object pending, ref bool started, ref Task task,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = null != getLowestBreakIterationTraceLoggingTypeInfo ? 528 : 529;
            return default;
        }

        private static string CopyToAsyncInternaldSerializationEntry(ref int next, ref int exitKind, ref int exitTarget, ref object pending, ref string text)
        {
            char[] empty = new char[0];
            pending = empty;
            string result = new string(empty);
            exitKind = 0;
            return result;
        }

        private static bool getRandomlyGeneratedSysUInt(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref StringComparison comparison, ref bool flag,
            string text1, string text2)
        {
            bool result2 = false;
            exitKind = 0;
            return result2;
        }

        private static List<string> RegisteredChannelListAddMinutes(ref int next, ref int exitKind, ref int exitTarget, Exception error, ref List<string> result, ref bool flag, ref string fileName, ref object pending, ref IEnumerator<string> pathEnumerator, ref string text, ref string entry, ref string path)
        {
            string name = Path.GetFileName(path);
            fileName = name;
            next = flag ? 694 : 691;
            return default;

        }

        private static void RRSAParameters(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref object pending, ref List<ScriptEntry> entries1,
            ref List<ScriptEntry> entries2,
            ref object[] args1, ref int index1,
            ref int index2, ref object instance1,
            ref Type type1, ref object instance2,
            ref MethodInfo method1, ref object[] args2,
            ref MethodInfo method2, ref object instance3,
            ref Type type2, ref object instance4,
            ref MethodInfo method3, ref object[] args3, ref Py.GILState gil,
            ref List<PyObject> pyValues, ref PyDict locals,
            ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject value1,
            ref PyTuple tuple2, ref int count,
            ref int index4, ref PyObject value2, ref PythonException pythonError, ref Exception failure,
            CodeIDEPythonComponent _CodeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            next = index4 < count ? 254 : 261;
        }

        private static void IsNotSerializedResourceTableMappingFinalStringMapped(ref int next, ref int exitKind, ref int exitTarget, ref object pending, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = _CodeIDEPythonComponent.AsIntAssemblyTrademarkAttribute.Count > 0 ? 37 : 39;
        }

        private static void setNextActivatorSByteTypeInfo(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref string text1, ref string text2,
            ref Py.GILState gil, ref object value1, ref object value2,
            ref PyModule module, ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument, ref PyObject pyDocument, ref Exception failure,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            exitKind = 0;
        }

        private static List<ScriptEntry> getSetActorAsReferenceWhenCopyingClaimsIdentityDefineLiteral(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<ScriptEntry> entries, ref string scriptPath, ref string[] lines, ref object pending,
            ref string id, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref IEnumerator items,
            ref object item, ref object value4, ref string text1, ref Dictionary<string, (string, string)> cache, ref Regex regex,
            ref IEnumerator enumerator, ref string line, ref string text2, ref string text3, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> cacheCopy, ref bool flag1, ref string[] parts, ref int index1, ref string key,
            ref Match match, ref int index2, ref int start, ref int index3, ref int index4, ref object value5, ref string text4,
            ref string text5, ref bool flag2, ref string message, ref string text6, ref List<string> names1, ref object value6,
            ref object value7, ref object value8, ref object current, ref List<string> names2, ref object value9, ref object value10,
            ref IEnumerator innerEnumerator, ref object value11, ref int count, ref string text7, ref bool flag3, ref string text8,
            CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = CreateTokenZoom.ExceptionDispatchInfogetCOMRedirectionSection == null ? 108 : 109;
            return default;
        }

        private static bool PriorityToLocalTime(ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref PyObject result, ref Py.GILState gil, ref PyObject callable,
            ref object pending, ref BoundingBox box, ref object value, ref bool handled,
            ref BoundingBox clippingBox, CodeIDEPythonComponent _CodeIDEPythonComponent)
        {
            next = PythonEngine.IsInitialized ? 401 : 400;
            return default;
        }

        private static void AddNamedPermissionSetTypeFormat(ref int next, ref int exitKind, ref int exitTarget, ref int dotIndex, ref string name, HashSet<string> names)
        {
            string trimmed = name.Trim();
            name = trimmed;
            int index = name.IndexOf('.');
            dotIndex = index;
            next = dotIndex > 0 ? 307 : 308;
        }

        private static void DisallowPublisherPolicyValuegetResourceScope(
            ref int next, ref int exitKind, ref int exitTarget, Exception error,
            ref List<PyObject> pyValues, ref List<object> values1,
            ref Type elementType, ref List<object> values2,
            ref List<PyObject>.Enumerator pyEnumerator,
            ref object value1, ref object value2,
            PyObject pyValue, IGH_DataAccess dataAccess, int index)
        {
            Type type = pyValues[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            elementType = type;
            List<object> list = new List<object>();
            values2 = list;
            List<PyObject>.Enumerator enumerator = pyValues.ToList().GetEnumerator();
            pyEnumerator = enumerator;
            next = 291;
        }
    }
}
#endif
