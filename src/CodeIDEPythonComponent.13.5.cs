/*
 * Holds the step functions of a state-driven routine behind a Python scripting component for
 * Grasshopper. Each static method performs at most a small piece of work, such as acquiring the
 * Python GIL, resolving a runtime DLL path, advancing an enumerator or restoring component
 * content. It then writes a step code into state, state2 or state3 rather than calling another
 * step. Locals shared across steps, such as the GIL handle, list enumerators, the script path and
 * result lists, are passed as ref parameters, so a value written by one step is visible to
 * whichever step reads it next. Branches are arithmetic: a condition becomes 0 or 1, is scaled and
 * offset, and the sum is the next code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds the DLL path for a candidate runtime and picks the next step from whether
        /// candidatePath exists on disk. The return value is always default, so callers get their
        /// results through dllPath and state.
        /// </summary>
        private static PyRuntimeInfo StackGuardgetAuthenticationType(ref int state, ref int state2, ref int state3, Exception error, ref object value, ref Process process, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo candidate, ref string candidatePath, ref string dllPath, ref Exception error2, ref string text3, string text4, bool flag1, bool flag2)
        {
            // Path.Combine joins the runtime's library folder with its versioned DLL name. It does
            // not check that either part exists.
            string block = Path.Combine(candidate.PythonLib, candidate.VersionDll);
            dllPath = block;
            // The existence test is on candidatePath, not on the dllPath just built. An existing
            // file gives 0*1+752 = 752 and a missing one gives 1*1+752 = 753.
            state = (File.Exists(candidatePath) ? 0 : 1) * 1 + 752;
            return default;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock for a step that works with Python objects,
        /// and hands the lock handle back through gil.
        /// </summary>
        private static void ReadCachegetSource(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component)
        {
            // Py.GIL blocks until this thread holds the interpreter lock. The returned GILState
            // must stay reachable through gil so a later step can dispose it and release the lock;
            // a lost handle would leave the lock held.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 463;
        }

        /// <summary>
        /// Branches on whether text2 carries any content. Null and "" are treated alike.
        /// </summary>
        private static string RecursiveBody(ref int state, ref int state2, ref int state3, Exception error, ref List<string> names, ref string text1, ref string text2, ref object value, ref string text3, ref List<string>.Enumerator namesEnumerator, ref string text4, ref string[] lines, ref int index, ref string text5, ref IEnumerator<string> items1, ref string text6, ref IEnumerator<string> items2, ref string text7, ref string text8)
        {
            // A null or empty text2 gives 1*1+625 = 626, and any other value gives 625.
            state = (string.IsNullOrEmpty(text2) ? 1 : 0) * 1 + 625;
            return null;
        }

        /// <summary>
        /// Starts enumerating the runtime list that feeds a drop-down menu and stores the
        /// enumerator for the steps that walk it.
        /// </summary>
        private static void SafeWaitHandleResolveMethodHandle(ref int state, ref int state2, ref int state3, Exception error, ref object value, ref ToolStripMenuItem menuItem1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator runtimesEnumerator, ref PyRuntimeInfo runtimeInfo, ref DynamicTypeUsageDictionaryNode node, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // List<T>.Enumerator is a struct, so it is written back through the ref parameter. A
            // later MoveNext on runtimesEnumerator then advances this same position rather than a
            // copy.
            List<PyRuntimeInfo>.Enumerator points = runtimes.GetEnumerator();
            runtimesEnumerator = points;
            state = 46;
        }

        /// <summary>
        /// Sets state2 to 1 and state3 to 494 and does no other work. The false return carries no
        /// result.
        /// </summary>
        private static bool ChannelURIRSAPKCSKeyExchangeFormatter(ref int state, ref int state2, ref int state3, Exception error, ref object value, ref byte[] bytes, ref getInvocationListToSByte settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component, GH_IReader reader)
        {
            state2 = 1;
            state3 = 494;
            return false;
        }

        /// <summary>
        /// Releases the Python object held in pyObject and clears state2.
        /// </summary>
        private static PyObject PausedIStreamable(ref int state, ref int state2, ref int state3, ref PyObject pyObject, PyModule module, string name)
        {
            // Dispose drops this wrapper's reference to the Python object. pyObject must not be
            // used afterwards, and module and name are not read here.
            pyObject.Dispose();
            state2 = 0;
            return null;
        }

        /// <summary>
        /// Only clears state2. None of the other parameters is read or changed.
        /// </summary>
        private static void MatchNumberDelegateArglist(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component)
        {
            state2 = 0;
        }

        /// <summary>
        /// Creates a fresh names2 list, then branches on whether a static member of
        /// CancelAfterAllowPartiallyTrustedCallersAttribute is still unset.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> RsaSecurityUnmngdCodeAccess(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // names2 is replaced, not cleared, so any list a caller still holds from before keeps
            // its old contents.
            names2 = new List<string>();
            // A null member gives 0*1+151 = 151, and a set member gives 152.
            state = (CancelAfterAllowPartiallyTrustedCallersAttribute.GetEventPropsNonGenericToGenericEnumerator == null ? 0 : 1) * 1 + 151;
            return null;
        }

        /// <summary>
        /// Sets state2 to 4 and state3 to 567 without touching the runtime list. The null return is
        /// not a result.
        /// </summary>
        private static List<PyRuntimeInfo> HijriEraSoapDay(ref int state, ref int state2, ref int state3, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator namesEnumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtimeInfo, ref string text3, CodeIDEPythonComponent component)
        {
            state2 = 4;
            state3 = 567;
            return null;
        }

        /// <summary>
        /// Returns false for any runtimeInfo, without inspecting it, and clears state2.
        /// </summary>
        private static bool AnsiBStrDemandedResources(ref int state, ref int state2, ref int state3, CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo)
        {
            bool ms = false;
            state2 = 0;
            return ms;
        }

        /// <summary>
        /// Tests whether name is already in names. It is a linear scan with ordinal string
        /// equality.
        /// </summary>
        private static List<string> CMSUSAGEPATTERNSCOPEAPPLICATIONgetLatencyMode(ref int state, ref int state2, ref int state3, Exception error, ref List<string> names, ref bool flag, ref string text1, ref object value, ref IEnumerator<string> items, ref string name, ref string text2, ref string text3)
        {
            // A name already present gives 1*1+712 = 713 and a new one gives 712. Duplicates are
            // routed to a different step than new names.
            state = (names.Contains(name) ? 1 : 0) * 1 + 712;
            return null;
        }

        /// <summary>
        /// Branches on whether the Python object pyObject1 is available for the preview step.
        /// </summary>
        private static bool ProcessorCountExceptionHandlingClauses(ref int state, ref int state2, ref int state3, Exception error, ref Py.GILState gil, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject pyObject3, IGH_PreviewArgs previewArgs)
        {
            // A non-null pyObject1 gives 430 and a null one gives 431. The null case is routed
            // away, so the later step is not handed a missing object.
            state = (pyObject1 is not null ? 0 : 1) * 1 + 430;
            return false;
        }

        /// <summary>
        /// Sets state2 to 3 and leaves the name set, the parsed value and the enumerator as they
        /// are.
        /// </summary>
        private static bool mretValDateTimeKind(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref object value, ref HashSet<string> names, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL parsed, ref IEnumerator<string> items, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent component)
        {
            state2 = 3;
            return false;
        }

        /// <summary>
        /// Chooses the next step from whether the component's collection has any entries.
        /// </summary>
        private static void DoNotIgnoreWhiteSpacesgetTrackResurrection(ref int state, ref int state2, ref int state3, ref object value, CodeIDEPythonComponent component)
        {
            // For a non-empty collection the expression is (1-1)*-1*2+37 = 37. For an empty one it
            // is (0-1)*-1*2+37 = 39.
            state = ((component.CMSENTRYPOINTFLAGSystemAuditCallbackObject.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
        }

        /// <summary>
        /// Finds the runtime matched by the predicate in query and stores it in selected for the
        /// following steps.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray SecurityInfosFormat(ref int state, ref int state2, ref int state3, ref DecryptKeyExchangeXName query, ref List<PyRuntimeInfo> runtimes, ref object value, ref PyRuntimeInfo runtimeInfo1, ref PyRuntimeInfo selected, ref PyRuntimeInfo runtimeInfo2, ref DefaultInterpolatedStringHandler handler1, ref string text, ref DefaultInterpolatedStringHandler handler2, getInvocationListToSByte settings, CodeIDEPythonComponent component)
        {
            // FirstOrDefault stops at the first accepted runtime, so list order decides between
            // several matches. It gives null when none matches or the list is empty.
            PyRuntimeInfo found = runtimes.FirstOrDefault(query.getRNGPermissionToken);
            selected = found;
            // A found runtime gives 575 and no match gives 576, so the no-match case is routed
            // away before selected is used.
            state = (selected != null ? 0 : 1) * 1 + 575;
            return default;
        }

        private static bool getDefaultBinderGetFileSystemInfos(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator items1, ref object value5, ref IEnumerator items2, ref object value6, ref string text3, ref IDisposable resource, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            state2 = 4;
            state3 = 357;
            return false;
        }

        /// <summary>
        /// Branches on whether the runtime held in the class's pyRuntimeInfo field is embedded. The
        /// selection argument is not read.
        /// </summary>
        private static void CreatorsSecurityInfoCreateInstanceAndUnwrap(ref int state, ref int state2, ref int state3, ref setViewAccessControlMethodSignatureInArray selection, ref object value, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // An embedded runtime gives 0*1+556 = 556 and any other gives 557.
            state = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 556;
        }

        /// <summary>
        /// Checks whether a GIL handle was obtained before moving on.
        /// </summary>
        private static void PercentNegativePatternMuiResourceTypeIdStringStringIdsSize(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error2, CodeIDEPythonComponent component)
        {
            // A held handle gives 467 and a null one gives 468. This lets a path that never
            // acquired the lock skip work that assumes it.
            state = (gil is not null ? 0 : 1) * 1 + 467;
        }

        /// <summary>
        /// Branches on whether another static member of
        /// CancelAfterAllowPartiallyTrustedCallersAttribute is null.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ViewAccessControlgetOEMCodePage(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // Null gives 108 and a set value gives 109.
            state = (CancelAfterAllowPartiallyTrustedCallersAttribute.IsTransparentProxySoapMonthDay == null ? 0 : 1) * 1 + 108;
            return null;
        }

        /// <summary>
        /// Branches on whether value12 is null, using a dynamic comparison.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> OtherSymbolOidGroup(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // The dynamic cast sends the == null test through runtime binding, so an operator
            // defined on value12's runtime type takes part in it. Null gives 1*18+162 = 180 and
            // anything else gives 162.
            state = ((dynamic)value12 == null ? 1 : 0) * 18 + 162;
            return null;
        }

        /// <summary>
        /// Branches on whether the external process has finished.
        /// </summary>
        private static void BooleanArrayDefaultDllImportSearchPathsAttribute(ref int state, ref int state2, ref int state3, Exception error, Process process)
        {
            // An exited process gives 301 and a running one gives 300. HasExited throws if the
            // Process object has no associated process.
            state = (process.HasExited ? 1 : 0) * 1 + 300;
        }

        /// <summary>
        /// Reads the element the enumerator items is positioned on and stores it in current.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> LazyThreadSafetyModeIsLong(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true, so this step has to
            // follow such a call.
            object item = items.Current;
            current = item;
            // A null static member gives 64 and a set one gives 65.
            state = (CancelAfterAllowPartiallyTrustedCallersAttribute.SAKAReflectionPermissionFlag == null ? 0 : 1) * 1 + 64;
            return null;
        }

        /// <summary>
        /// Returns false and clears state2 without computing any bounding box. box1 and box2 are
        /// left unchanged.
        /// </summary>
        private static bool GetMethodBaseGetComponentManifest(ref int state, ref int state2, ref int state3, Exception error, ref PyObject pyObject1, ref Py.GILState gil, ref PyObject pyObject2, ref object value1, ref BoundingBox box1, ref object value2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
        {
            bool result = false;
            state2 = 0;
            return result;
        }

        /// <summary>
        /// Clears state2 and returns null without reading the process, pattern or enumerator.
        /// </summary>
        private static string NumUTCTimeMarkopOnesComplement(ref int state, ref int state2, ref int state3, Exception error, ref Process process, ref object value, ref Regex pattern, ref IEnumerator items, ref string text1, ref string text2, ref string text3, ref IDisposable resource)
        {
            state2 = 0;
            return null;
        }

        /// <summary>
        /// Clears state2 only.
        /// </summary>
        private static void DigestAlgorithmFileWritableType(ref int state, ref int state2, ref int state3, Exception error, ref object value, ref string text1, ref string text2, ref Exception error2, CodeIDEPythonComponent component)
        {
            state2 = 0;
        }

        /// <summary>
        /// Writes an empty list to the component output at index.
        /// </summary>
        private static void SecurityElementTypeBuiltinAuthorizationAccessSid(ref int state, ref int state2, ref int state3, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator pyItemsEnumerator, ref object value1, ref object value2, PyObject pyObject, IGH_DataAccess access, int index)
        {
            // A new empty list is used so the output is set to a list with zero items rather than
            // left unset. The values ref parameter also ends up pointing at it.
            List<object> empty = new List<object>();
            values = empty;
            access.SetDataList(index, values);
            state2 = 0;
        }

        /// <summary>
        /// Copies one of the component's text properties into its Description, then continues at
        /// step 202.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CallConvMaskAreAuditRulesCanonical(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            component.Description = component.TraceSynchronousWorkDSASignatureDescription;
            state = 202;
            return null;
        }

        /// <summary>
        /// Points Python.NET at the selected runtime's DLL and records its interpreter executable.
        /// </summary>
        private static void IsAppEarlierThanSilverlightIgnoreNonSpace(ref int state, ref int state2, ref int state3, ref setViewAccessControlMethodSignatureInArray selection, ref object value, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Runtime.PythonDLL is read when the Python engine initialises, so it must be assigned
            // before the engine starts for the choice to apply.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1*4+548 = 552 and any other gives 548.
            state = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 548;
        }

        /// <summary>
        /// Reloads the component's content and its dependencies, then raises a component flag.
        /// </summary>
        private static void getCharsInvalidCall(ref int state, ref int state2, ref int state3, ref object value, CodeIDEPythonComponent component)
        {
            // File content is restored before dependencies, and the flag is set only after both
            // calls return. An exception in either call leaves the flag unchanged.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = true;
            state2 = 0;
        }

        /// <summary>
        /// Branches on whether any Python runtimes were found for the menu.
        /// </summary>
        private static void FlagsAttributeMuiResourceMapEntryFieldId(ref int state, ref int state2, ref int state3, Exception error, ref object value, ref ToolStripMenuItem menuItem1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem menuItem2, ref ToolStripMenuItem menuItem3, ref List<PyRuntimeInfo>.Enumerator runtimesEnumerator, ref PyRuntimeInfo runtimeInfo, ref DynamicTypeUsageDictionaryNode node, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // An empty list gives 0*1+44 = 44 and a non-empty one gives 45. The empty case is
            // handled apart from the enumeration that starts at step 46.
            state = (runtimes.Count == 0 ? 0 : 1) * 1 + 44;
        }

        /// <summary>
        /// Parses the runtime's version string and branches on the outcome.
        /// </summary>
        private static bool BinaryCrossAppDomainAssemblyModifierSymbol(ref int state, ref int state2, ref int state3, ref object value, ref Version parsedVersion, ref Version version2, ref string text, PyRuntimeInfo runtimeInfo)
        {
            // A string such as "3.11.4" parses and gives 0*2+766 = 766. A null or malformed string
            // fails TryParse, leaves parsedVersion null and gives 1*2+766 = 768.
            state = (!Version.TryParse(runtimeInfo.PythonVersion, out parsedVersion) ? 1 : 0) * 2 + 766;
            return false;
        }

        /// <summary>
        /// Sets state2 to 4 and state3 to 348 and does no other work.
        /// </summary>
        private static bool AssemblyFlagsAttributeSorterGenericArray(ref int state, ref int state2, ref int state3, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator items1, ref object value5, ref IEnumerator items2, ref object value6, ref string text3, ref IDisposable resource, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            state2 = 4;
            state3 = 348;
            return false;
        }

        /// <summary>
        /// Starts a fresh result list, resolves the component's script file path and branches on
        /// whether that file exists.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> BuiltinPerformanceMonitoringUsersSidActivationArguments(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // A new list is assigned before the path is checked, so results is never null after
            // this step, even when the script is missing.
            results = new List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>();
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // An existing script gives 56 and a missing one gives 55.
            state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 55;
            return null;
        }

        /// <summary>
        /// Acquires the Python interpreter lock and stores the handle in gil, then moves to step
        /// 446.
        /// </summary>
        private static void ThreadTransferReceiveObjgetKind(ref int state, ref int state2, ref int state3, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // The same lock acquisition as elsewhere in the routine. The handle must be disposed
            // on the same thread to release the lock.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 446;
        }

        /// <summary>
        /// Advances the enumerator items and picks the next step from whether an element remains.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getIdentityReferenceAsyncLocal(ref int state, ref int state2, ref int state3, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string scriptPath, ref string[] lines, ref object value1, ref string text1, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator items, ref object current, ref object value5, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex pattern, ref IEnumerator items2, ref string text3, ref string text4, ref string text5, ref IDisposable resource, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value6, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object value7, ref object value8, ref object value9, ref object value10, ref List<string> names2, ref object value11, ref object value12, ref IEnumerator items3, ref object value13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // When an element remains the code is 1*-129+192 = 63. At the end of the sequence it
            // is 192, which leaves the element-reading steps.
            state = (items.MoveNext() ? 1 : 0) * -129 + 192;
            return null;
        }
    }
}
