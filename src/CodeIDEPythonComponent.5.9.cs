/*
 * Static step helpers for a Grasshopper component that runs Python code. Each helper does one
 * small piece of work on locals passed in by reference, such as taking or releasing the Python
 * GIL, disposing enumerators, comparing Python versions, checking file paths or writing outputs.
 * Every helper takes num7, num6 and exType by reference first. A step either writes the next step
 * number into num7, often as (condition ? 0 : 1) * k + base, or sets num6 (and sometimes exType)
 * and returns a value. Because the shared locals are ref parameters, enumerators and GIL handles
 * carry over between steps, so each acquire step needs its matching release step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Terminal step of the documentation and namespace scanning sequence. It touches none of
        /// its many ref locals and only sets num6 to 2, so the null it returns is a placeholder
        /// rather than a list of results.
        /// </summary>
        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> setChannelUrisToStringHelperFunc(ref int num7, ref int num6, ref int exType, Exception ex, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref string item, ref string[] array2, ref object obj12, ref string temp_py_dll_path, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref IEnumerator enumerator3, ref object obj11, ref object obj10, ref string key, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary6, ref Regex regex, ref IEnumerator enumerator2, ref string className, ref string fullNamespace, ref string line, ref IDisposable disposable6, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary5, ref bool flag3, ref string[] array, ref int index, ref string line3, ref Match match, ref int i3, ref int num, ref int num5, ref int num4, ref object obj13, ref string text, ref string temp_docs_file_path, ref bool stdlib_exist, ref string text2, ref string text3, ref List<string> list2, ref object obj6, ref object obj5, ref object obj4, ref object obj3, ref List<string> list, ref object obj2, ref object obj, ref IEnumerator enumerator, ref object obj14, ref int i2, ref string name, ref bool flag2, ref string line2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num6 = 2;
            return null;
        }

        /// <summary>
        /// Terminal step of the package-installation sequence that records exit mode 1 and returns
        /// false. Unlike the sibling steps it disposes nothing, so any GIL or enumerator still held
        /// must be released by another step.
        /// </summary>
        private static bool SetFlagsAddMilliseconds(ref int num7, ref int num6, ref int exType, Exception ex, ref string temp_py_path, ref string temp_py_dll_path, ref HashSet<string> stdlib_packages, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref object obj6, ref IEnumerator enumerator2, ref object obj10, ref IEnumerator enumerator, ref object obj11, ref string target_dir, ref IDisposable disposable5, ref int exit_code, ref string input, ref bool flag2, ref string replace_with, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num6 = 1;
            return false;
        }

        /// <summary>
        /// Ends the script-processing sequence by disposing the IDisposable taken from an
        /// enumerator, then sets exit mode 3. disposable must be non-null here, since the call is
        /// made without a null check.
        /// </summary>
        private static string HostProtectionResourceDll(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj7, ref Regex regex, ref IEnumerator enumerator, ref string output, ref string go_exe_path, ref string py_script, ref IDisposable disposable)
        {
            disposable.Dispose();
            num6 = 3;
            return null;
        }

        /// <summary>
        /// Null check that follows GIL acquisition: a held GILState sends control to step 448 and a
        /// null one to 449. For example, right after step 446 has called Py.GIL(), gil is non-null
        /// and the next step is 448.
        /// </summary>
        private static void GetMethodgetOwnerThreadID(ref int num7, ref int num6, ref int exType, Exception ex, ref Py.GILState gil, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((gil != null) ? 0 : 1) * 1 + 448;
        }

        /// <summary>
        /// Copies the executable path into output and ends with exit mode 4 and exType 620. exType
        /// goes along with num6 and picks which outcome the sequence reports, so the two values
        /// must stay paired.
        /// </summary>
        private static string getVersionTasksSetActivityIds(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string go_exe_path, ref string py_script, ref string output, ref IDisposable disposable)
        {
            output = go_exe_path;
            num6 = 4;
            exType = 620;
            return null;
        }

        /// <summary>
        /// Releases the Python GIL held in gil, then ends with exit mode 1 and returns false.
        /// Python.NET requires the GIL to be released on the thread that acquired it, so this step
        /// must run on the same thread as the step that called Py.GIL().
        /// </summary>
        private static bool getApplyToMembersQuickCacheEntryType(ref int num7, ref int num6, ref int exType, Exception ex, ref string temp_py_path, ref string temp_py_dll_path, ref HashSet<string> stdlib_packages, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref object obj6, ref IEnumerator enumerator2, ref object obj10, ref IEnumerator enumerator, ref object obj11, ref string target_dir, ref IDisposable disposable5, ref int exit_code, ref string input, ref bool flag2, ref string replace_with, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            gil.Dispose();
            num6 = 1;
            return false;
        }

        /// <summary>
        /// Success exit of the Python-runtime lookup. It returns whatever latestPython currently
        /// holds (null when no runtime was found or the error step cleared it) and sets exit mode
        /// 0.
        /// </summary>
        private static PyRuntimeInfo UnspecifiedTypeSizeReaderWriterLockTimedOutException(ref int num7, ref int num6, ref int exType, Exception ex, ref object obj, ref Process process, ref string exe_path, ref string dir_path, ref DefaultInterpolatedStringHandler errorMessage, ref PyRuntimeInfo latestPython, ref string[] versions, ref PyRuntimeInfo possible_dll, ref string datetime, ref string host, ref Exception ex2, ref string sub_dir, string version, bool create_if_not_exists, bool brute_force)
        {
            PyRuntimeInfo result = latestPython;
            num6 = 0;
            return result;
        }

        /// <summary>
        /// Runs the component's AfterSolveInstance hook and ends with exit mode 0. This is the
        /// counterpart of the BeforeSolveInstance call, so after a solve it should be reached once
        /// for each time that hook runs.
        /// </summary>
        private static void getGrantedSetWaitForFullGCApproach(ref int num7, ref int num6, ref int exType, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> warning, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.AfterSolveInstance();
            num6 = 0;
        }

        /// <summary>
        /// Decides whether a string enumerator exists to be disposed or walked. A non-null
        /// enumerator leads to step 508 and null to 509; nothing else is read, so the code and
        /// package parameters pass through unchanged.
        /// </summary>
        private static bool ProcessorArchitectureListApplicationId(ref int num7, ref int num6, ref int exType, Exception ex, ref string code, ref object obj4, ref HashSet<string> stdlib_packages, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder registerTrackingHandlerDBCSDecoder, ref IEnumerator<string> enumerator, ref string dir_path, ref string version, ref bool flag3, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((enumerator != null) ? 0 : 1) * 1 + 508;
            return false;
        }

        /// <summary>
        /// Disposes the List enumerator over warning tuples and ends with exit mode 3.
        /// List&lt;T&gt;.Enumerator is a struct, so it arrives by ref and this step disposes the
        /// caller's copy, not a local one.
        /// </summary>
        private static void getCookieClientAsyncReplyTerminatorSink(ref int num7, ref int num6, ref int exType, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> warning, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            enumerator.Dispose();
            num6 = 3;
        }

        /// <summary>
        /// Handles an output whose Python value gives no items: a fresh empty list is written to
        /// output index i through DA, then the step ends with exit mode 0. Grasshopper therefore
        /// shows an empty list on that output, not stale data.
        /// </summary>
        private static void addModuleResolveManaged(ref int num7, ref int num6, ref int exType, Exception ex, ref List<PyObject> list2, ref List<object> list, ref Type type, ref List<object> list4, ref List<PyObject>.Enumerator enumerator, ref object result, ref object item, PyObject item2, IGH_DataAccess DA, int i)
        {
            // A new list each time, so no earlier output list is reused across solutions.
            list = new List<object>();
            DA.SetDataList(i, list);
            num6 = 0;
        }

        /// <summary>
        /// Asks Grasshopper to expire this component and recompute it, then ends with exit mode 0.
        /// recompute: true makes the canvas run a new solution, not just mark the component stale.
        /// </summary>
        private static void PrimaryInteropAssemblyDaylightTimeStruct(ref int num7, ref int num6, ref int exType, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.ExpireSolution(recompute: true);
            num6 = 0;
        }

        /// <summary>
        /// Terminal step with exit mode 3 that returns null and leaves output, process and the ref
        /// enumerator untouched. Any cleanup has to happen in an earlier step.
        /// </summary>
        private static string IsContainerTicksPerDay(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string output, ref string go_exe_path, ref string py_script, ref IDisposable disposable)
        {
            num6 = 3;
            return null;
        }

        /// <summary>
        /// Disposes disposable5, which holds the IDisposable form of an enumerator used during
        /// package handling, then ends with exit mode 1 and returns false. It dereferences
        /// disposable5 without a check, so it only fits paths where the cast produced a value.
        /// </summary>
        private static bool AssemblyMetadataAttributeOleAutBinder(ref int num7, ref int num6, ref int exType, Exception ex, ref string temp_py_path, ref string temp_py_dll_path, ref HashSet<string> stdlib_packages, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref object obj6, ref IEnumerator enumerator2, ref object obj10, ref IEnumerator enumerator, ref object obj11, ref string target_dir, ref IDisposable disposable5, ref int exit_code, ref string input, ref bool flag2, ref string replace_with, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            disposable5.Dispose();
            num6 = 1;
            return false;
        }

        /// <summary>
        /// Terminal step of the site-packages scan that sets exit mode 4 and exType 652 and returns
        /// null. The enumerators passed in by ref are not disposed here.
        /// </summary>
        private static string FileSizeThreadStartException(ref int num7, ref int num6, ref int exType, Exception ex, ref List<string> list2, ref string temp_py_path, ref string temp_py_dll_path, ref object obj4, ref string[] site_pkgs, ref List<string>.Enumerator enumerator, ref string site_pkg, ref string[] array, ref int index, ref string line, ref IEnumerator<string> enumerator3, ref string key, ref IEnumerator<string> enumerator2, ref string className, ref string fullNamespace)
        {
            num6 = 4;
            exType = 652;
            return null;
        }

        /// <summary>
        /// Reads the component's WaitTimeoutCollectionBase member into __boundingbox__ and branches
        /// on it: null goes to step 402 and any Python object to step 403.
        /// </summary>
        private static bool getAppDomainInitializerCompletedSynchronously(ref int num7, ref int num6, ref int exType, Exception ex, ref PyObject __boundingbox__, ref Py.GILState gil, ref PyObject bounding_box, ref object datetime, ref BoundingBox boundingbox, ref object obj, ref bool user_is_a_pro, ref BoundingBox boundingbox2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            __boundingbox__ = codeIDEPythonComponent.WaitTimeoutCollectionBase;
            num7 = ((__boundingbox__ == null) ? 0 : 1) * 1 + 402;
            return false;
        }

        /// <summary>
        /// Branches on the exit code of the finished child process: a non-zero code goes to step
        /// 375 and zero goes to 376. ExitCode throws if the process has not exited, so the read and
        /// error tasks must have finished before this step runs.
        /// </summary>
        private static string InterfaceImplTypesAlways(ref int num7, ref int num6, ref int exType, ref object obj, ref string host, ref Process process, ref Process process2, ref Task<string> read_task, ref Task<string> error_task, ref string go_exe_path, ref string py_script, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((process2.ExitCode != 0) ? 0 : 1) * 1 + 375;
            return null;
        }

        /// <summary>
        /// Terminal step with exit mode 0 that reads none of its parameters. The packages
        /// dictionary and key are passed in but stay untouched.
        /// </summary>
        private static void TransformMetadataSizegetHeaderName(ref int num7, ref int num6, ref int exType, string temp_py_path, Dictionary<string, object?> packages, string key)
        {
            num6 = 0;
        }

        /// <summary>
        /// Points Python.NET at the selected runtime's home directory, then branches on whether the
        /// runtime lists a sys.path: empty or null goes to step 552, otherwise 551. pyRuntimeInfo
        /// here is a static member of the class, not a parameter.
        /// </summary>
        private static void TypeLibExporterFlagsgetCompatibleFrameworksSection(ref int num7, ref int num6, ref int exType, ref RegistryGetUserStoreForSite postProcessingCommands, ref object attribute, ref DefaultInterpolatedStringHandler errors, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Python.NET reads PythonHome when the engine starts, so this assignment only takes
            // effect if it comes before engine initialization.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            num7 = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551) * 1;
        }

        /// <summary>
        /// Turns the Python value for an output into a managed list of PyObjects by wrapping it as
        /// a PyList and enumerating it. An empty list leads to step 289 and a non-empty one to step
        /// 290.
        /// </summary>
        private static void PARAMFLAGFHASDEFAULTEVENTACTIVITYCTRLCREATESETID(ref int num7, ref int num6, ref int exType, Exception ex, ref List<PyObject> list2, ref List<object> list, ref Type type, ref List<object> list4, ref List<PyObject>.Enumerator enumerator, ref object result, ref object item, PyObject item2, IGH_DataAccess DA, int i)
        {
            // PyList requires item2 to be a Python list object, and enumerating it yields one
            // PyObject per element.
            list2 = new PyList(item2).ToList();
            num7 = ((list2.Count == 0) ? 0 : 1) * 1 + 289;
        }

        /// <summary>
        /// Takes the directory of the Python script path and branches on it. Path.GetDirectoryName
        /// returns null for a root such as "C:\" (goes to 671) and an empty string for a bare file
        /// name such as "a.py" (goes to 667). Only null is treated as having no directory.
        /// </summary>
        private static string SecurityLogonTypeSetServerIdentity(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string py_script, ref string input, ref string hasDir, ref string start_text, ref string end_text, ref string start_end_pattern, ref IDisposable disposable)
        {
            hasDir = Path.GetDirectoryName(py_script);
            num7 = ((hasDir != null) ? 0 : 1) * 4 + 667;
            return null;
        }

        /// <summary>
        /// Terminal step of the Python-executable run that sets exit mode 3 and returns null. It
        /// leaves the process and disposable5 as they are.
        /// </summary>
        private static string getIsInitOnlyReRegisterForFinalize(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj12, ref Regex regex, ref IEnumerator enumerator, ref string output, ref string python_exe_path, ref string pythonDirPath, ref string start_text, ref string end_text, ref string start_end_pattern, ref IDisposable disposable5)
        {
            num6 = 3;
            return null;
        }

        /// <summary>
        /// Takes the script's file name without its directory and tests it against regex2. A match
        /// leads to step 607 and no match to 608, so the pattern is only ever applied to the bare
        /// name, never to the full path.
        /// </summary>
        private static string setResponseXmlElementNameRemoveSurrogate(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj12, ref Regex regex2, ref IEnumerator enumerator, ref string py_script, ref string filename, ref string start_text, ref IDisposable disposable5)
        {
            filename = Path.GetFileName(py_script);
            num7 = ((!regex2.IsMatch(filename)) ? 1 : 0) * 1 + 607;
            return null;
        }

        /// <summary>
        /// Loop increment for the walk over list: index moves forward by one, then continues at
        /// step 242 while it is still inside the list and goes to 248 once it runs past the end.
        /// For example, with index 2 and Count 5, index becomes 3 and control goes to 242. With
        /// index 4 it becomes 5 and control goes to 248.
        /// </summary>
        private static void GetPropertiesgetCustomAttributeType(ref int num7, ref int num6, ref int exType, Exception ex, ref object symbolResolver, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref object[] transform, ref int column, ref int num, ref object element, ref Type type, ref object obj11, ref MethodInfo methodInfo, ref object[] args2, ref MethodInfo methodInfo2, ref object obj10, ref Type type2, ref object obj9, ref MethodInfo methodInfo3, ref object[] args, ref Py.GILState gil, ref List<PyObject> list4, ref PyDict pyDict, ref int index, ref bool systemRequirements, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int row, ref int row2, ref PyObject pyObject2, ref PythonException ex2, ref Exception e, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            int num2 = index + 1;
            index = num2;
            num7 = ((num2 < list.Count) ? 1 : 0) * -6 + 248;
        }

        /// <summary>
        /// Releases the GIL acquired by the Py.GIL() step and ends with exit mode 1. It must run on
        /// the same thread that took the lock and exactly once for each acquisition.
        /// </summary>
        private static void MidpointRoundingUserNameSpace(ref int num7, ref int num6, ref int exType, Exception ex, ref Py.GILState gil, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            gil.Dispose();
            num6 = 1;
        }

        /// <summary>
        /// Stores the current host process in process and continues at step 603. This is the
        /// Grasshopper host's own process, not a child Python process.
        /// </summary>
        private static string IServerChannelSinkLibrary(ref int num7, ref int num6, ref int exType, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string py_script, ref string input, ref string replace_with, ref IDisposable disposable)
        {
            process = Process.GetCurrentProcess();
            num7 = 603;
            return null;
        }

        /// <summary>
        /// Jumps straight to step 697 without touching the site-packages list or the key
        /// enumerator.
        /// </summary>
        private static List<string> YearMonthPatterngetFileAssociationSection(ref int num7, ref int num6, ref int exType, Exception ex, ref List<string> site_packages, ref bool hasExist, ref string path, ref object obj2, ref IEnumerator<string> enumerator3, ref string key, ref string text, ref string value)
        {
            num7 = 697;
            return null;
        }

        /// <summary>
        /// Stores item in the component's CodeAccessSecurityAttributeUmAlQuraEra member, then
        /// recomputes a string with FastResourceComparerSafeCspHashHandle and compares it to
        /// ReflectionTypeInfoSHACryptoServiceProvider. The comparison is ordinal, so it is case-
        /// and culture-sensitive.
        /// </summary>
        private static void EndOfLinePOLICYAUDITLOGADMIN(ref int num7, ref int num6, ref int exType, ref string item, ref bool flag, ref string value, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.CodeAccessSecurityAttributeUmAlQuraEra = item;
            value = codeIDEPythonComponent.FastResourceComparerSafeCspHashHandle();
            // Equal strings lead to step 396 and different strings to step 397.
            num7 = ((!string.Equals(value, codeIDEPythonComponent.ReflectionTypeInfoSHACryptoServiceProvider, StringComparison.Ordinal)) ? 1 : 0) * 1 + 396;
        }

        /// <summary>
        /// Error path of the runtime lookup. It keeps the exception's message in sub_dir, clears
        /// latestPython so no half-found runtime is returned, and ends with exit mode 1 and exType
        /// 760.
        /// </summary>
        private static PyRuntimeInfo ModuleVersionIdGetSignatureToken(ref int num7, ref int num6, ref int exType, Exception ex, ref object output, ref Process process, ref string exe_path, ref string dir_path, ref DefaultInterpolatedStringHandler errorMessage, ref PyRuntimeInfo latestPython, ref string[] versions, ref PyRuntimeInfo possible_dll, ref string datetime, ref string host, ref Exception ex2, ref string sub_dir, string version, bool create_if_not_exists, bool brute_force)
        {
            Exception e = ex;
            ex2 = e;
            sub_dir = ex2.Message;
            latestPython = null;
            num6 = 1;
            exType = 760;
            return null;
        }

        /// <summary>
        /// Checks the lower version bound against 3.14: a smaller min_ver leads to step 769,
        /// otherwise 768. For example, min_ver 3.12 is less than 3.14 and goes to 769, while 3.14
        /// itself goes to 768.
        /// </summary>
        private static bool CreatorOwnerServerSidsetAllLocalFiles(ref int num7, ref int num6, ref int exType, ref object obj, ref Version min_ver, ref Version max_ver, ref string host, PyRuntimeInfo pyRuntimeInfo)
        {
            num7 = ((min_ver < new Version(3, 14)) ? 1 : 0) * 1 + 768;
            return false;
        }

        /// <summary>
        /// Terminal step with exit mode 0 that returns false. The exception and list it receives
        /// are not examined.
        /// </summary>
        private static bool setSourceOnSerializingAttribute(ref int num7, ref int num6, ref int exType, Exception ex, ref List<string> list2, ref object obj, ref string host, ref bool hasExist, ref Exception ex2, string version, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num6 = 0;
            return false;
        }

        /// <summary>
        /// Builds the execution context around the given info object, then asks the component for
        /// the list of available Python runtimes. An empty list leads to step 569 and a non-empty
        /// one to step 570.
        /// </summary>
        private static RegistryGetUserStoreForSite IListWrapperIMPDEFAULT(ref int num7, ref int num6, ref int exType, ref setSerializationFormatterwLibFlags executionContext, ref List<PyRuntimeInfo> pyRuntimes, ref object obj, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo pyRuntimeInfo2, ref PyRuntimeInfo latestPython, ref DefaultInterpolatedStringHandler info3, ref string user_settings_text, ref DefaultInterpolatedStringHandler info2, REQUIRESNEWsetEnvoyInfo REQUIRESNEWsetEnvoyInfo, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            executionContext = new setSerializationFormatterwLibFlags
            {
                getStringsetSystemAcl = REQUIRESNEWsetEnvoyInfo
            };
            pyRuntimes = codeIDEPythonComponent.MarshalDirectiveExceptionGetFileColumnNumber();
            num7 = ((pyRuntimes.Count == 0) ? 0 : 1) * 1 + 569;
            return null;
        }

        /// <summary>
        /// Terminal step of the site-packages collection that sets exit mode 3 and exType 721 and
        /// returns null, not the collected list.
        /// </summary>
        private static List<string> getLastAccessTimegetDemandedResources(ref int num7, ref int num6, ref int exType, Exception ex, ref List<string> site_packages, ref bool hasExist, ref string path, ref object obj2, ref IEnumerator<string> enumerator3, ref string key, ref string text, ref string value)
        {
            num6 = 3;
            exType = 721;
            return null;
        }

        /// <summary>
        /// Starts the runtime discovery: it records whether the OS is Windows, creates an empty
        /// result list and takes an enumerator over the candidate paths from CultureDataqueue, then
        /// continues at step 560. The enumerator is a struct held by ref so that later steps
        /// advance this same instance.
        /// </summary>
        private static List<PyRuntimeInfo> TypeRepresentsComTypeSectionID(ref int num7, ref int num6, ref int exType, Exception ex, ref bool is_windows, ref List<PyRuntimeInfo> list, ref List<string>.Enumerator enumerator, ref string exe_path, ref string dir_path, ref PyRuntimeInfo pyRuntimeInfo, ref string file_name, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            is_windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            list = new List<PyRuntimeInfo>();
            enumerator = codeIDEPythonComponent.CultureDataqueue().GetEnumerator();
            num7 = 560;
            return null;
        }

        /// <summary>
        /// Returns the PythonCartoon2 image from the project resources and ends with exit mode 0.
        /// </summary>
        private static Bitmap SecurityPermissionAttributeRuntimeModule(ref int num7, ref int num6, ref int exType)
        {
            Bitmap result = Resources.PythonCartoon2;
            num6 = 0;
            return result;
        }

        /// <summary>
        /// Gets the IDisposable form of enumerator3 for later cleanup: a disposable enumerator
        /// leads to step 194 and a non-disposable one to step 195. This keeps the dispose step from
        /// being reached with a null value.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getDocumentTypeClassName(ref int num7, ref int num6, ref int exType, Exception ex, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref string item, ref string[] array2, ref object obj12, ref string temp_py_dll_path, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref IEnumerator enumerator3, ref object obj11, ref object obj10, ref string key, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary6, ref Regex regex, ref IEnumerator enumerator2, ref string className, ref string fullNamespace, ref string line, ref IDisposable disposable6, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary5, ref bool flag3, ref string[] array, ref int index, ref string line3, ref Match match, ref int i3, ref int num, ref int num5, ref int num4, ref object obj13, ref string text, ref string temp_docs_file_path, ref bool stdlib_exist, ref string text2, ref string text3, ref List<string> list2, ref object obj6, ref object obj5, ref object obj4, ref object obj3, ref List<string> list, ref object obj2, ref object obj, ref IEnumerator enumerator, ref object obj14, ref int i2, ref string name, ref bool flag2, ref string line2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            disposable6 = enumerator3 as IDisposable;
            num7 = ((disposable6 != null) ? 0 : 1) * 1 + 194;
            return null;
        }

        /// <summary>
        /// Checks that the runtime has a Python DLL path: an empty or null path leads to step 774
        /// and a set path to step 773.
        /// </summary>
        private static bool LocalActivatorgetSetActorAsReferenceWhenCopyingClaimsIdentity(ref int num7, ref int num6, ref int exType, ref object obj, ref Version min_ver, ref Version max_ver, ref string host, PyRuntimeInfo pyRuntimeInfo)
        {
            num7 = ((string.IsNullOrEmpty(pyRuntimeInfo.PythonDllPath) ? 1 : 0) * 1 + 773) * 1;
            return false;
        }

        /// <summary>
        /// Branches on a static member of DomainManagerApplicationSecurityManager: null leads to
        /// step 344 and non-null to 345. The package-installation locals pass through unchanged.
        /// </summary>
        private static bool TotalSizeGetAllVarCustData(ref int num7, ref int num6, ref int exType, Exception ex, ref string temp_py_path, ref string temp_py_dll_path, ref HashSet<string> stdlib_packages, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref object obj6, ref IEnumerator enumerator2, ref object obj10, ref IEnumerator enumerator, ref object obj11, ref string target_dir, ref IDisposable disposable5, ref int exit_code, ref string input, ref bool flag2, ref string replace_with, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((DomainManagerApplicationSecurityManager.VTUNKNOWNgetTargetSite == null) ? 0 : 1) * 1 + 344;
            return false;
        }

        /// <summary>
        /// Unboxes datetime into a BoundingBox and continues at step 408. Since BoundingBox is a
        /// struct, the unbox throws if datetime is null or holds any other type.
        /// </summary>
        private static bool setWriteIMessageSink(ref int num7, ref int num6, ref int exType, Exception ex, ref PyObject __boundingbox, ref Py.GILState gil, ref PyObject bounding_box, ref object datetime, ref BoundingBox boundingbox, ref object obj, ref bool user_is_a_pro, ref BoundingBox boundingbox2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            boundingbox = (BoundingBox)datetime;
            num7 = 408;
            return false;
        }

        /// <summary>
        /// Returns the comparison result computed earlier and ends with exit mode 0. comparison,
        /// value and other are not read again here.
        /// </summary>
        private static bool DescriptionDatagetIsConstructor(ref int num7, ref int num6, ref int exType, Exception ex, ref StringComparison comparison, ref bool result, string value, string other)
        {
            bool equal = result;
            num6 = 0;
            return equal;
        }

        /// <summary>
        /// Terminal step of the package-installation sequence with exit mode 0 that returns false.
        /// It releases neither the GIL nor any enumerator.
        /// </summary>
        private static bool IsUpperHostExecutionContext(ref int num7, ref int num6, ref int exType, Exception ex, ref string temp_py_path, ref string temp_py_dll_path, ref HashSet<string> stdlib_packages, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref object obj6, ref IEnumerator enumerator2, ref object obj10, ref IEnumerator enumerator, ref object obj11, ref string target_dir, ref IDisposable disposable5, ref int exit_code, ref string input, ref bool flag2, ref string replace_with, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num6 = 0;
            return false;
        }

        /// <summary>
        /// Checks whether list[i2] already has an entry in dictionary5: a new key leads to step 189
        /// and a known key to 188. This is what keeps duplicate names from being added twice. i2
        /// must be a valid index into list.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getXmlNsForClrTypeWithNsgetCanRead(ref int num7, ref int num6, ref int exType, Exception ex, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref string item, ref string[] array2, ref object obj12, ref string temp_py_dll_path, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref IEnumerator enumerator3, ref object obj11, ref object obj10, ref string key, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary6, ref Regex regex, ref IEnumerator enumerator2, ref string className, ref string fullNamespace, ref string line, ref IDisposable disposable6, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary5, ref bool flag3, ref string[] array, ref int index, ref string line3, ref Match match, ref int i3, ref int num, ref int num5, ref int num4, ref object obj13, ref string text, ref string temp_docs_file_path, ref bool stdlib_exist, ref string text2, ref string text3, ref List<string> list2, ref object obj6, ref object obj5, ref object obj4, ref object obj3, ref List<string> list, ref object obj2, ref object obj, ref IEnumerator enumerator, ref object obj14, ref int i2, ref string name, ref bool flag2, ref string line2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((!dictionary5.ContainsKey(list[i2])) ? 1 : 0) * 1 + 188;
            return null;
        }

        /// <summary>
        /// Loop test for the walk over array: while index is inside the array, control goes to step
        /// 82, and once it reaches Length it goes to 89. For example, with a 3-element array, index
        /// 0 to 2 go to 82 and index 3 goes to 89. An empty array goes straight to 89.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ParseFailureKindProcessMessageFinish(ref int num7, ref int num6, ref int exType, Exception ex, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref string item, ref string[] array2, ref object obj12, ref string temp_py_dll_path, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref IEnumerator enumerator3, ref object obj11, ref object obj10, ref string key, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary6, ref Regex regex, ref IEnumerator enumerator2, ref string className, ref string fullNamespace, ref string line, ref IDisposable disposable6, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary5, ref bool flag3, ref string[] array, ref int index, ref string line3, ref Match match, ref int i3, ref int num, ref int num5, ref int num4, ref object obj13, ref string text, ref string temp_docs_file_path, ref bool stdlib_exist, ref string text2, ref string text3, ref List<string> list2, ref object obj6, ref object obj5, ref object obj4, ref object obj3, ref List<string> list, ref object obj2, ref object obj, ref IEnumerator enumerator, ref object obj14, ref int i2, ref string name, ref bool flag2, ref string line2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num7 = ((index < array.Length) ? 1 : 0) * -7 + 89;
            return null;
        }

        /// <summary>
        /// Checks the upper version bound against 1.1.1: a smaller max_ver leads to step 771,
        /// otherwise 772. Version(1, 1) compares lower than 1.1.1 because its undefined build part
        /// counts as -1, so it goes to 771.
        /// </summary>
        private static bool InternalEncodingDataItemgetIsString(ref int num7, ref int num6, ref int exType, ref object obj, ref Version min_ver, ref Version max_ver, ref string host, PyRuntimeInfo pyRuntimeInfo)
        {
            num7 = ((max_ver < new Version(1, 1, 1)) ? 0 : 1) * 1 + 771;
            return false;
        }

        /// <summary>
        /// Terminal step with exit mode 2 that returns null instead of a result list. It does the
        /// same as the other exit-mode-2 step of this sequence.
        /// </summary>
        static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetObjectForNativeVariantFor(ref int num7, ref int num6, ref int exType, Exception ex, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> list3, ref string item, ref string[] array2, ref object obj12, ref string temp_py_dll_path, ref Py.GILState gil, ref object obj9, ref object obj8, ref object obj7, ref IEnumerator enumerator3, ref object obj11, ref object obj10, ref string key, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary6, ref Regex regex, ref IEnumerator enumerator2, ref string className, ref string fullNamespace, ref string line, ref IDisposable disposable6, ref Dictionary<string, (string ClassName, string FullNamespace)> dictionary5, ref bool flag3, ref string[] array, ref int index, ref string line3, ref Match match, ref int i3, ref int num, ref int num5, ref int num4, ref object obj13, ref string text, ref string temp_docs_file_path, ref bool stdlib_exist, ref string text2, ref string text3, ref List<string> list2, ref object obj6, ref object obj5, ref object obj4, ref object obj3, ref List<string> list, ref object obj2, ref object obj, ref IEnumerator enumerator, ref object obj14, ref int i2, ref string name, ref bool flag2, ref string line2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num6 = 2;
            return null;
        }

        /// <summary>
        /// Acquires the Python GIL through Python.NET and continues at step 446, where the handle
        /// is checked. Every run of this step must later reach a step that disposes gil, or the
        /// lock stays held.
        /// </summary>
        private static void BINDOPTSChannelPriority(ref int num7, ref int num6, ref int exType, Exception ex, ref Py.GILState gil, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            gil = Py.GIL();
            num7 = 446;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance hook, then branches on the static pyRuntimeInfo
        /// member: a selected runtime leads to step 221 and none to step 222.
        /// </summary>
        private static void ActivationArgumentscbAlignment(ref int num7, ref int num6, ref int exType, Exception ex, ref Task task, ref object task_, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception ex2, ref Exception ex3, ref string err, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.BeforeSolveInstance();
            num7 = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 221;
        }

        /// <summary>
        /// Branches on whether the alignment launcher path exists: true leads to step 583 and false
        /// to 582. alignment_launcher itself is not read here.
        /// </summary>
        private static void ParameterTokenlcid(ref int num7, ref int num6, ref int exType, ref string alignment_launcher, bool hasExist, PyRuntimeInfo pyRuntimeInfo)
        {
            num7 = ((hasExist ? 1 : 0) * 1 + 582) * 1;
        }

        /// <summary>
        /// Checks whether key is already in the site-packages list: a present key leads to step 713
        /// and a missing one to step 712. List.Contains compares strings by ordinal equality, so
        /// names that differ only in case count as different.
        /// </summary>
        private static List<string> PCDataArgIterator(ref int num7, ref int num6, ref int exType, Exception ex, ref List<string> site_packages, ref bool hasExist, ref string path, ref object obj2, ref IEnumerator<string> enumerator3, ref string key, ref string text, ref string value)
        {
            num7 = ((site_packages.Contains(key) ? 1 : 0) * 1 + 712) * 1;
            return null;
        }
    }
}
