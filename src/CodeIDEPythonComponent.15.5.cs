using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Collections;
using System.Collections.Concurrent;
using System.Reflection;
using System.Linq.Expressions;

using System.Text.Json;
using System.Text.RegularExpressions;

using Microsoft.Win32;
using System.Security.Policy;
using System.Runtime.Versioning;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using NuGet.Packaging;
using Grasshopper;

using NuGet.Packaging.Core;
using NuGet.Configuration;
using NuGet.Common;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using System.Collections.Immutable;
using Microsoft.CSharp.RuntimeBinder;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Unconditional jump in the parameter-parsing machine: it moves to step 172 and returns
        /// null. None of the many ref locals is read or changed here. The null is not a result,
        /// because exitMode is left untouched.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> ParseParamsContinue(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines1, ref object obj1, ref string text1, ref Python.Runtime.Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> names2, ref object obj12, ref object dynamicValue, ref IEnumerator enumerator3, ref object obj13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            state = 172;
            return null;
        }

        /// <summary>
        /// Reading is delegated to the base class's Read through the helper. exitMode 0 tells the dispatcher to
        /// stop and return this bool as the final result.
        /// </summary>
        private static bool ReadBaseState(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj, ref byte[] data, ref SetSystemAclProtectionSignatureAlgorithm stateData, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string text, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            bool fileType = component.ReadThroughBase(reader);
            exitMode = 0;
            return fileType;
        }

        /// <summary>
        /// Instance wrapper needed because the static step helpers cannot use the base keyword. It
        /// passes the reader unchanged to CodeIDEBaseComponent.Read and returns that bool as is.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Branches on whether the runtime's Python DLL is on disk: it goes to step 775 when the
        /// file exists and 774 when it does not. The version and text locals are not touched here.
        /// </summary>
        private static bool CheckPythonDllExists(ref int state, ref int exitMode, ref int resumeState, ref object obj, ref Version version1, ref Version version2, ref string text, PyRuntimeInfo runtime)
        {
            // File.Exists returns false rather than throwing for a null, empty or unreadable path,
            // so a runtime with no DLL path also leads to step 774.
            int num = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;
            state = num;
            return false;
        }

        /// <summary>
        /// Terminal step of the solve machine. It sets exitMode 0 and changes no other local, so
        /// the GIL state, module and document references keep whatever values earlier steps gave
        /// them.
        /// </summary>
        private static void ExitSolve(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref string text1, ref string text2, ref Py.GILState gil, ref object obj1, ref object obj2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// TryGet writes straight into the ref attribute local, so a found attribute stays
        /// reachable to later steps such as DisposeModuleAttribute. The machine goes to step 438
        /// when the name is found and 439 when it is missing.
        /// </summary>
        private static PyObject TryGetModuleAttribute(ref int state, ref int exitMode, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            int num = (module.TryGet(name, out attribute) ? 0 : 1) * 1 + 438;
            state = num;
            return null;
        }

        /// <summary>
        /// Releases the attribute obtained by TryGetModuleAttribute and ends the machine with a
        /// null result. attribute must be non-null here, or the Dispose call throws
        /// NullReferenceException.
        /// </summary>
        private static PyObject DisposeModuleAttribute(ref int state, ref int exitMode, ref int resumeState, ref PyObject attribute, PyModule module, string name)
        {
            attribute.Dispose();
            exitMode = 0;
            return null;
        }

        /// <summary>
        /// Final step of the directory search. It hands back the same list instance that
        /// BeginRuntimeDirectories created, with whatever entries later steps added to it, and ends
        /// the machine with exitMode 0.
        /// </summary>
        private static List<string> ReturnRuntimeDirectories(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> directories, ref bool isWindows, ref string fileName, ref object obj1, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref string path)
        {
            var applicationIdentityPath = directories;
            exitMode = 0;
            return applicationIdentityPath;
        }

        /// <summary>
        /// Starts the directory search with an empty list, so a search that adds nothing returns an
        /// empty list rather than null. isWindows is cached once for the later name check.
        /// </summary>
        private static List<string> BeginRuntimeDirectories(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> directories, ref bool isWindows, ref string fileName, ref object obj1, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref string path)
        {
            var paths = new List<string>();
            directories = paths;
            bool strptr = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = strptr;
            // Whitespace-only counts as missing here: null, "" or "   " go to step 688, and any
            // path with visible text goes to 689.
            int num = (string.IsNullOrWhiteSpace(path) ? 0 : 1) * 1 + 688;
            state = num;
            return null;
        }

        /// <summary>
        /// Extracts the last path segment, for example "python3" from "/usr/bin/python3", and then
        /// splits on the platform: step 694 on Windows (1*3+691) and 691 elsewhere.
        /// </summary>
        private static List<string> CheckRuntimeDirectoryName(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> directories, ref bool isWindows, ref string fileName, ref object obj1, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref string path)
        {
            // Path.GetFileName returns an empty string for a path that ends in a separator, so a
            // directory path written with a trailing slash yields an empty fileName.
            string name = Path.GetFileName(path);
            fileName = name;
            int num = (isWindows ? 1 : 0) * 3 + 691;
            state = num;
            return null;
        }

        /// <summary>
        /// Branches on the access mode of the parameter at paramIndex in the component's parsed
        /// parameter list: item access goes to step 228, and any other access goes to 231.
        /// paramIndex must be a valid index into that list.
        /// </summary>
        private static void CheckInputIsItem(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items2, ref object[] values1, ref int paramIndex, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] values2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] values3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int num = ((component.MaxStackSizeSoapParameterAttribute[paramIndex].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 228;
            state = num;
        }

        /// <summary>
        /// The as cast produces null both when the enumerator does not implement IDisposable and
        /// when enumerator2 is itself null. In either case the machine goes to step 336 and skips
        /// disposal; otherwise it goes to 335.
        /// </summary>
        private static bool CheckEnumeratorDisposable(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            disposable = (enumerator2 as IDisposable);
            int num = ((disposable == null) ? 1 : 0) * 1 + 335;
            state = num;
            return false;
        }

        /// <summary>
        /// Resets text to an empty string, built from a zero-length char array that is also kept in
        /// obj. It then splits on the process bitness: step 763 for a 64-bit process and 762 for a
        /// 32-bit one.
        /// </summary>
        private static bool CheckProcessBitness(ref int state, ref int exitMode, ref int resumeState, ref object obj, ref Version version1, ref Version version2, ref string text, PyRuntimeInfo runtime)
        {
            ref string ptr = ref text;
            char[] array = new char[0];
            object value = array;
            obj = value;
            ptr = new string(array);
            int num = (Environment.Is64BitProcess ? 1 : 0) * 1 + 762;
            state = num;
            return false;
        }

        /// <summary>
        /// Reads the static pyRuntimeInfo and goes to step 556 for an embedded runtime and 557
        /// otherwise. The field must already be set, or this throws NullReferenceException.
        /// </summary>
        private static void CheckRuntimeEmbedded(ref int state, ref int exitMode, ref int resumeState, ref RegistrationConnectionTypeIsSynchronized context, ref object obj, CodeIDEPythonComponent component)
        {
            int num = (pyRuntimeInfo.IsEmbedded ? 0 : 1) * 1 + 556;
            state = num;
        }

        /// <summary>
        /// Unconditional jump to step 707 in the directory search; no local is changed.
        /// </summary>
        private static List<string> RuntimeDirectoriesNext(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> directories, ref bool isWindows, ref string fileName, ref object obj1, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref string path)
        {
            state = 707;
            return null;
        }

        /// <summary>
        /// Ends the version query with the text that earlier steps stored in versionText. That
        /// value is returned even when it is null or empty.
        /// </summary>
        private static string ReturnVersionOutput(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string versionText, ref IDisposable disposable)
        {
            string versionString = versionText;
            exitMode = 0;
            return versionString;
        }

        /// <summary>
        /// Branches on whether a runtime has already been resolved into the static pyRuntimeInfo:
        /// step 381 when it is null and 382 when it is set. The path argument is not used in this
        /// step.
        /// </summary>
        private static bool CheckRuntimeInfoFound(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> lines, ref object obj, ref string text, ref bool flag, ref System.Exception error, string path, CodeIDEPythonComponent component)
        {
            int num = (pyRuntimeInfo == null ? 0 : 1) * 1 + 381;
            state = num;
            return false;
        }

        /// <summary>
        /// Disposes the version-query process and sets exitMode 3 with a null return. process must
        /// be non-null at this point.
        /// </summary>
        private static string DisposeVersionProcess(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text1, ref string text2, ref string versionText, ref IDisposable disposable)
        {
            process.Dispose();
            exitMode = 3;
            return null;
        }

        /// <summary>
        /// Starts parameter parsing with an empty result list, so a missing script file still leads
        /// to an empty list rather than null. It resolves the script path once and stores it for
        /// later steps, then goes to step 56 when the file exists and 55 when it does not.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> BeginParseScriptParams(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines1, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> names2, ref object obj12, ref object dynamicValue, ref IEnumerator enumerator3, ref object obj13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            var collection = new List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>();
            items = collection;
            string scriptFilePath = component.GetScriptFilePath();
            scriptPath = scriptFilePath;
            int num = (File.Exists(scriptPath) ? 1 : 0) * 1 + 55;
            state = num;
            return null;
        }

        /// <summary>
        /// Creates fresh containers for one Python call: a list for positional arguments and a
        /// PyDict for keyword arguments. Both start empty for each call, and the machine then
        /// continues at step 241.
        /// </summary>
        private static void CreateCallArguments(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items2, ref object[] values1, ref int paramIndex, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] values2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] values3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            var collection = new List<PyObject>();
            pyArgs = collection;
            var dict = new PyDict();
            pyKwargs = dict;
            state = 241;
        }

        /// <summary>
        /// Goes to step 422 when the Python engine is initialized and 421 when it is not. The
        /// preview value and args are not touched here.
        /// </summary>
        private static bool CheckEngineForPreview(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref Py.GILState gil, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject value, IGH_PreviewArgs args)
        {
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
            state = num;
            return false;
        }

        /// <summary>
        /// Ends a version match with false. The match, version and text are left unchanged, and
        /// callers see only the false.
        /// </summary>
        private static bool ReturnNoVersionMatch(ref int state, ref int exitMode, ref int resumeState, ref object obj, ref Match match, ref Version version, string text)
        {
            bool flag = false;
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Sets exitMode 5 with resumeState 303 and leaves state untouched, so the next step comes
        /// from resumeState rather than from state.
        /// </summary>
        private static void LeaveProcessCleanup(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, Process process)
        {
            exitMode = 5;
            resumeState = 303;
        }

        /// <summary>
        /// Branches to step 232 for list access and 233 otherwise. Traced: with list access, (1 +
        /// -1) * -1 = 0, giving 232; with any other access, (0 + -1) * -1 = 1, giving 233.
        /// </summary>
        private static void CheckInputIsList(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items2, ref object[] values1, ref int paramIndex, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] values2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] values3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int num = (((component.MaxStackSizeSoapParameterAttribute[paramIndex].Access == GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 232;
            state = num;
        }

        /// <summary>
        /// Leaves through exitMode 4 with resumeState 718 instead of choosing a step directly;
        /// state keeps its previous value.
        /// </summary>
        private static List<string> LeaveRuntimeDirectories(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> directories, ref bool isWindows, ref string fileName, ref object obj1, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref string path)
        {
            exitMode = 4;
            resumeState = 718;
            return null;
        }

        /// <summary>
        /// Rebuilds the parameter list on every pass. EnsureScriptFiles runs before
        /// ParseScriptParams, whose machine starts by checking with File.Exists whether the script
        /// path is present.
        /// </summary>
        private static void PrepareScript(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref string text1, ref string text2, ref Py.GILState gil, ref object obj1, ref object obj2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            component.MaxStackSizeSoapParameterAttribute = component.ParseScriptParams();
            // Step 457 when the Python engine is already initialized and 456 when it still needs
            // starting.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
            state = num;
        }

        /// <summary>
        /// Only null or "" counts as empty here: both go to step 552, while any other SysPath, even
        /// whitespace, goes to 551. pyRuntimeInfo must be non-null.
        /// </summary>
        private static void CheckSysPathEmpty(ref int state, ref int exitMode, ref int resumeState, ref RegistrationConnectionTypeIsSynchronized context, ref object obj, CodeIDEPythonComponent component)
        {
            int num = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551;
            state = num;
        }

        /// <summary>
        /// Splits the runtime's captured output into lines and passes each line through a per-line
        /// helper. It then branches on the line count: fewer than 9 lines goes to step 746, and 9
        /// or more goes to 747.
        /// </summary>
        private static PyRuntimeInfo SplitRuntimeOutput(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj, ref Process process, ref string output, ref string text1, ref PyRuntimeInfo info1, ref string[] lines, ref PyRuntimeInfo info2, ref string text2, ref string text3, ref Exception error, ref string text4, string path, bool flag1, bool flag2)
        {
            // Splitting only on '\n' keeps a trailing empty element, so output ending in a newline
            // counts one extra line. For example, "a\nb\n" gives 3 elements. A null output throws
            // NullReferenceException.
            string[] array = (from x in output.Split('\n')
            select setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.IsMethodDefAccessControlSections(x)).ToArray<string>();
            lines = array;
            // Traced: with 8 lines, (1 + -1) * -1 = 0, giving 746; with 12 lines, (0 + -1) * -1 =
            // 1, giving 747.
            int num = (((lines.Length < 9) ? 1 : 0) + -1) * -1 * 1 + 746;
            state = num;
            return null;
        }

        /// <summary>
        /// Starts a fresh names2 list and branches on whether the static field has been set yet:
        /// step 151 when it is null and 152 when it is set.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CheckOutputSiteCreated(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines1, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> names2, ref object obj12, ref object dynamicValue, ref IEnumerator enumerator3, ref object obj13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            var collection = new List<string>();
            names2 = collection;
            int num = (GetPrimaryInteropAssemblyVisibilityMask.PERSIANINVOCATIONFLAGSRISKYMETHOD == null ? 0 : 1) * 1 + 151;
            state = num;
            return null;
        }

        /// <summary>
        /// Compares two paths ordinally without regard to case, so "C:\Python311" equals
        /// "c:\python311". Separators and trailing slashes are not normalized, so "C:\A" and
        /// "C:\A\" differ. The answer goes into equal, and the machine leaves via exitMode 4 with
        /// resumeState 789. The comparison local is not written.
        /// </summary>
        private static bool ComparePathsIgnoringCase(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref StringComparison comparison, ref bool equal, string first, string second)
        {
            bool flag = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            equal = flag;
            exitMode = 4;
            resumeState = 789;
            return false;
        }

        /// <summary>
        /// Replaces the component's m_attributes with a new VTCYGetCreationTimeUtc built on this
        /// component, then ends the machine.
        /// </summary>
        private static void InitializeAttributes(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.m_attributes = new VTCYGetCreationTimeUtc(component);
            exitMode = 0;
        }

        /// <summary>
        /// Here only null or "" counts as empty: both go to step 626, and a whitespace-only
        /// candidate goes to 625. This differs from the IsNullOrWhiteSpace test in
        /// BeginRuntimeDirectories.
        /// </summary>
        private static string CheckCandidateEmpty(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<string> paths, ref string text1, ref string candidate, ref object obj, ref string text2, ref List<string>.Enumerator enumerator1, ref string text3, ref string[] parts, ref int index, ref string text4, ref IEnumerator<string> enumerator2, ref string text5, ref IEnumerator<string> enumerator3, ref string text6, ref string text7)
        {
            int num = (string.IsNullOrEmpty(candidate) ? 1 : 0) * 1 + 625;
            state = num;
            return null;
        }

        /// <summary>
        /// Tests dynamicValue against null through the C# runtime binder. An Equal site compares
        /// the value with the constant null, and an IsTrue site turns that dynamic result into a
        /// bool.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CheckDynamicValueNull(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines1, ref object obj1, ref string text1, ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text6, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> names1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> names2, ref object obj12, ref object dynamicValue, ref IEnumerator enumerator3, ref object obj13, ref int index6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            GetPrimaryInteropAssemblyVisibilityMask.FormatExceptionOtherArray = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
            {
                CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null)
            }));
            // The Equal site is created once and cached in a static field. Its second argument is
            // flagged Constant because it is the literal null.
            if (GetPrimaryInteropAssemblyVisibilityMask.IsSameCdsSyncEtwBCLProvider == null)
            {
                GetPrimaryInteropAssemblyVisibilityMask.IsSameCdsSyncEtwBCLProvider = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
                {
                    CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null)
                }));
            }
            // Traced: when dynamicValue compares equal to null, 1 * 18 + 162 = 180; otherwise the
            // step is 162. The equality used is whatever operator the binder selects for the
            // runtime type of dynamicValue.
            int num = (GetPrimaryInteropAssemblyVisibilityMask.FormatExceptionOtherArray.Target(GetPrimaryInteropAssemblyVisibilityMask.FormatExceptionOtherArray, GetPrimaryInteropAssemblyVisibilityMask.IsSameCdsSyncEtwBCLProvider.Target(GetPrimaryInteropAssemblyVisibilityMask.IsSameCdsSyncEtwBCLProvider, dynamicValue, null)) ? 1 : 0) * 18 + 162;
            state = num;
            return null;
        }

        /// <summary>
        /// Unconditional jump to step 264 in the argument-building machine.
        /// </summary>
        private static void CallArgumentsNext(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref object obj1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items1, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items2, ref object[] values1, ref int paramIndex, ref int index2, ref object obj2, ref Type type1, ref object obj3, ref MethodInfo method1, ref object[] values2, ref MethodInfo method2, ref object obj4, ref Type type2, ref object obj5, ref MethodInfo method3, ref object[] values3, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            state = 264;
        }

        /// <summary>
        /// Validates one runtime candidate and stores any message from the check in the ref message
        /// local. A passing candidate goes to step 563 and a failing one to 564.
        /// </summary>
        private static List<PyRuntimeInfo> CheckRuntimeCandidate(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            int num = (GetDocumentsgetIsInitOnly(runtime, out message) ? 0 : 1) * 1 + 563;
            state = num;
            return null;
        }

        /// <summary>
        /// Keeps the List enumerator, which is a struct, in a ref local, so later steps advance
        /// this same enumerator and not a copy. persistCompMsg must not change while replaying, or
        /// MoveNext throws InvalidOperationException. The machine then continues at step 281.
        /// </summary>
        private static void BeginReplayMessages(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages = component.persistCompMsg.GetEnumerator();
            enumerator = messages;
            state = 281;
        }

        /// <summary>
        /// Returns false without choosing a step. It sets exitMode 1 with resumeState 348, so the
        /// next step comes from resumeState rather than from state.
        /// </summary>
        private static bool LeaveEnumeratorCleanup(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            exitMode = 1;
            resumeState = 348;
            return false;
        }

        /// <summary>
        /// Starts from BoundingBox.Empty, an invalid box, so the result stays invalid if nothing is
        /// added later. It goes to step 400 when DebugActivityIddwReserved is null and 399
        /// otherwise.
        /// </summary>
        private static bool BeginClippingBox(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref PyObject pyObject1, ref Py.GILState gil, ref PyObject pyObject2, ref object obj1, ref BoundingBox box1, ref object obj2, ref bool flag, ref BoundingBox box, CodeIDEPythonComponent component)
        {
            box = BoundingBox.Empty;
            int num = (component.DebugActivityIddwReserved == null ? 1 : 0) * 1 + 399;
            state = num;
            return false;
        }

        /// <summary>
        /// GetResult blocks the calling thread until the task finishes and rethrows the task's own
        /// exception rather than an AggregateException. task must be non-null.
        /// </summary>
        private static void AwaitInitialization(ref int state, ref int exitMode, ref int resumeState, System.Exception pending, ref Task task, ref object obj, ref TaskAwaiter awaiter, ref Py.GILState gil, ref System.Exception error1, ref System.Exception error2, ref string text, CodeIDEPythonComponent component)
        {
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            // After the wait, the machine goes to step 207 when pyRuntimeInfo is still null and
            // 208 when a runtime was resolved.
            int num = (pyRuntimeInfo == null ? 0 : 1) * 1 + 207;
            state = num;
        }
    }
}
