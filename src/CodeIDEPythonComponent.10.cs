/*
 * Holds one-step static helpers for the Python component. Each takes __state, __methProxyID and
 * __localTblVersion by reference, along with whatever locals the enclosing routine needs, so
 * successive steps read and write the same variables. A step does one small job, such as reading
 * the Python executable setting, checking a requested version against 3.7 and 3.14, taking or
 * releasing the Python global interpreter lock, converting a Python result for a Grasshopper
 * output, or resetting shared fields, and then records where control goes next. Branching steps
 * write one of two numeric codes into __state from a single test, while other steps set
 * __methProxyID, sometimes with __localTblVersion, and return the value the routine should yield,
 * often just the type's default. Lock handling spans steps: the GIL taken in one step is released
 * by disposing the same gil variable in another, and the monitor step reports through its flag
 * whether the lock was taken.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that gets a script path from ExceptionTypeCanon and branches on whether one came
        /// back.
        /// </summary>
        static void IsTokenProperlyAssignedCreateEphemeralKey(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref string __currentScriptPath, bool componentRebuild, PyRuntimeInfo switchPythonVersion)
        {
            string result = ExceptionTypeCanon();
            // Writing through the ref parameter is what makes the path visible to the caller and
            // to later steps that receive the same variable.
            __currentScriptPath = result;
            // Null and empty strings both lead to step 584; any other string, including one made
            // only of spaces, leads to 585.
            __state = string.IsNullOrEmpty(__currentScriptPath) ? 584 : 585;
        }
        /// <summary>
        /// Lower bound of a version window check on targetMajMin.
        /// </summary>
        static bool setGrantedSetResolveSystemPolicy(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref object requestedPackages, ref Version targetMajMin, ref Version pythonVersion, ref string command, PyRuntimeInfo switchPythonVersion)
        {
            // System.Version compares component by component, so 3.6 is below 3.7 and goes to 768,
            // while 3.7, 3.8 or 3.12 go to 767. A three-part value such as 3.7.0 also counts as
            // not below 3.7, because an unset build component sorts before zero.
            __state = targetMajMin < new Version(3, 7) ? 768 : 767;
            // The bool returned here is false in every case; callers learn the outcome from
            // __state.
            return default;
        }
        /// <summary>
        /// Step that hands the string held in __ref1341 on to path1 and records the counters 3 and
        /// 660 for the enclosing routine; its string return is null.
        /// </summary>
        static string RoleClaimProviderInsertAt(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<string> parts, ref string exeDir, ref string version, ref object site, ref string path,
            ref System.Collections.Generic.List<string>.Enumerator __s2, ref string root, ref string[] entryArray, ref int entryArrayIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> __s3, ref string __ref1340, ref System.Collections.Generic.IEnumerator<string> __s4, ref string __ref1341, ref string path1)
        {
            // Copying through a local and then into path1 leaves __ref1341 unchanged, so both
            // variables hold the same string afterwards.
            string uMemberState = __ref1341;
            path1 = uMemberState;
            __methProxyID = 3;
            __localTblVersion = 660;
            return default;
        }
        /// <summary>
        /// Builds a three-part Version from the capture groups of the regex match passed in path1
        /// and reports success.
        /// </summary>
        static bool getApproximateSizeIsFullTypeNameSetExplicit(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref object mtch, ref Match path1, ref Version version, string path)
        {
            // Example: groups 1 to 3 holding "3", "11" and "2" give Version 3.11.2. A group that
            // took no part in the match has an empty Value, and int.Parse then throws
            // FormatException; digits beyond the Int32 range throw OverflowException. This step
            // therefore expects a successful match with all three groups filled.
            version = new Version(int.Parse(path1.Groups[1].Value), int.Parse(path1.Groups[2].Value), int.Parse(path1.Groups[3].Value));
            // The true result tells the caller that a version was produced; the version itself
            // comes back through the ref parameter.
            bool result1864 = true;
            __methProxyID = 0;
            return result1864;
        }
        /// <summary>
        /// One branch in a long routine whose locals are all passed by reference; it tests the
        /// static field SurnameGetOrCreateValue held on getURLProviderName.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> IsContainersetRole(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string decomposePackageName, ref string[] entryArray, ref object exeDir, ref string version, ref Py.GILState gil, ref object path, ref object proxyInfo, ref object __ref1828, ref System.Collections.IEnumerator __s5, ref object resolvedDisplay, ref object retRows, ref string __res2, ref Dictionary<string, (string, string)> ModulePathCaps, ref Regex begin, ref System.Collections.IEnumerator __s6, ref string rec, ref string jobj, ref string result, ref IDisposable __s7, ref Dictionary<string, (string, string)> RLUpToDatePackAssemblies, ref bool isCustomPy, ref string[] pair, ref int doddi, ref string __ref1840, ref Match mtch, ref int entryArrayIndex, ref int Retailer, ref int Searchlightvalue, ref int newLength, ref object exeVenvPath, ref string exeVenvPathAsBase, ref string exeVenvPathASText, ref bool flag, ref string remainder, ref string look, ref System.Collections.Generic.List<string> m, ref object args, ref object inputStr, ref object startIndex, ref object valueStrs, ref System.Collections.Generic.List<string> scriptPaths, ref object __ref1894, ref object @enum, ref object __ref1895, ref System.Collections.IEnumerator __s8, ref object candidatePath, ref int overrideAttrSetEqCount, ref string cand, ref bool moduleAutoMapping, ref string currentScriptPath,CodeIDEPythonComponent __gh_comp)
        {

            // A null field leads to step 113 and an assigned one to 114, so whether the field has
            // been set yet decides the route.
            __state = getURLProviderName.SurnameGetOrCreateValue == null ? 113 : 114;
            return default;
        }
        /// <summary>
        /// Returns the string held in target as this step's result and sets __methProxyID to 0.
        /// </summary>
        static string GREGORIANsetChannelInfo(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref Process proc, ref object parsedName, ref Regex begin, ref System.Collections.IEnumerator __s9, ref string obj, ref string __ref1106, ref string half, ref string appVersion, ref string target, ref string result, ref IDisposable __s10)
        {
            string member = target;
            __methProxyID = 0;
            return member;
        }
        /// <summary>
        /// Moves to step 172 in every case without touching any of the shared locals; the returned
        /// list is null.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> IMPFASTFLOWIsConsoleEnabled(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string decomposePackageName, ref string[] entryArray, ref object exeDir, ref string version, ref Py.GILState gil, ref object path, ref object proxyInfo, ref object __ref1178, ref System.Collections.IEnumerator __s13, ref object resolvedDisplay, ref object retRows, ref string __res54, ref Dictionary<string, (string, string)> ModulePathCaps, ref Regex begin, ref System.Collections.IEnumerator __s14, ref string rec, ref string jobj, ref string result, ref IDisposable __s15, ref Dictionary<string, (string, string)> RLUpToDatePackAssemblies, ref bool isCustomPy, ref string[] pair, ref int doddi, ref string __ref1190, ref Match mtch, ref int entryArrayIndex, ref int Retailer, ref int Searchlightvalue, ref int newLength, ref object exeVenvPath, ref string exeVenvPathAsBase, ref string exeVenvPathASText, ref bool flag, ref string remainder, ref string look, ref System.Collections.Generic.List<string> m, ref object args, ref object inputStr, ref object startIndex, ref object valueStrs, ref System.Collections.Generic.List<string> scriptPaths, ref object __ref1244, ref object @enum, ref object __ref1245, ref System.Collections.IEnumerator __s16, ref object candidatePath, ref int overrideAttrSetEqCount, ref string cand, ref bool moduleAutoMapping, ref string currentScriptPath,CodeIDEPythonComponent __gh_comp)
        {
            __state = 172;
            return default;
        }
        /// <summary>
        /// Chooses the next step from whether the component's FrameworkDisplayNameCpblk holds a
        /// usable PythonExe.
        /// </summary>
        static bool cArgsMCMDictionary(ref int __state, ref int __methProxyID, ref int __localTblVersion, CodeIDEPythonComponent CurrentComponent, PyRuntimeInfo switchPythonVersion)
        {
            // Null, empty and whitespace-only paths such as "   " go to 522; any path with a
            // visible character goes to 521. A null FrameworkDisplayNameCpblk throws
            // NullReferenceException here.
            __state = string.IsNullOrWhiteSpace(CurrentComponent.FrameworkDisplayNameCpblk.PythonExe) ? 522 : 521;
            return default;
        }
        /// <summary>
        /// Records counters 4 and 718 and returns a null list without setting __state.
        /// </summary>
        static System.Collections.Generic.List<string> FAggregatableModuleRef(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<string> entries, ref bool ENCMethodInfo, ref string entryDir, ref object verOut, ref System.Collections.Generic.IEnumerator<string> __s17, ref string __obj6, ref string jobj, ref string devRoot)
        {
            __methProxyID = 4;
            __localTblVersion = 718;
            return default;
        }
        /// <summary>
        /// Branches on whether a Process object is present in proc.
        /// </summary>
        static string MutexsetBufferWidth(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref Process proc, ref object parsedName, ref Regex GenericParameterConstraints, ref System.Collections.IEnumerator __s18, ref string obj, ref string __ref1287, ref string half, ref IDisposable __s19)
        {
            // A non-null proc goes to 615 and a null one to 616; the process is neither started
            // nor checked for exit here.
            __state = proc != null ? 615 : 616;
            return default;
        }
        /// <summary>
        /// Records counters 4 and 268 and leaves every ref local unchanged.
        /// </summary>
        static void PublicOnlyERRORMRMMAPNOTFOUND(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref object GetValue, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> GirCors, ref object[] m, ref int i, ref int val, ref object __ref1620, ref Type runtimeType, ref object __ref1619, ref MethodInfo OKMethodInfo, ref object[] curLineNum, ref MethodInfo GetDirectear, ref object __ref1628, ref Type valueType, ref object o, ref MethodInfo GetCode, ref object[] values, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> py_inputs, ref PyDict py_kw, ref int i_out, ref bool flag, ref PyTuple args, ref PyObject result, ref PyTuple raw, ref int nOut, ref int validA, ref PyObject py, ref PythonException __ref1630, ref Exception __ref1629, CodeIDEPythonComponent __gh_comp, Grasshopper.Kernel.IGH_DataAccess __gh_DA)
        {
            __methProxyID = 4;
            __localTblVersion = 268;
            return;
        }
        /// <summary>
        /// Checks whether a GIL state is held in gil before the next step.
        /// </summary>
        static bool getImageRuntimeVersionprocessorCount(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref Py.GILState gil, ref PyObject sys, ref PyObject __ref1640, ref bool flag, CodeIDEPythonComponent CurrentComponent, PyObject args, Grasshopper.Kernel.IGH_PreviewArgs __args)
        {
            // gil is filled by the SimpleDXDSN step, so a non-null value (433) means the
            // interpreter lock was taken, while null (434) means it was never taken on this path.
            __state = gil != null ? 433 : 434;
            return default;
        }
        /// <summary>
        /// Takes a monitor lock on UseShellExecuteAttribute, then tests whether the Python engine
        /// has been started.
        /// </summary>
        static System.Threading.Tasks.Task IsAliveAsymmetricKeyExchangeFormatter(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref object UseShellExecuteAttribute, ref bool isStart_class, ref System.Threading.Tasks.Task srcFile, CodeIDEPythonComponent CurrentComponent)
        {
            // Monitor.Enter sets isStart_class to true once the lock is held, which tells the
            // routine that a matching exit is owed. isStart_class must be false on entry or
            // Monitor.Enter throws ArgumentException, and a null lock object throws
            // ArgumentNullException.
            System.Threading.Monitor.Enter(UseShellExecuteAttribute, ref isStart_class);
            // Because the flag is read while the lock is held, threads reaching this step check
            // PythonEngine.IsInitialized one at a time: 525 when the engine is already
            // initialized, 527 when it is not.
            __state = PythonEngine.IsInitialized ? 525 : 527;
            return default;
        }
        /// <summary>
        /// Sets __methProxyID to 1 and returns a null list, leaving __state and the other locals as
        /// they were.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> OSPlatformCodePageDataFileHeader(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string decomposePackageName, ref string[] entryArray, ref object exeDir, ref string version, ref Py.GILState gil, ref object path, ref object proxyInfo, ref object __ref1218, ref System.Collections.IEnumerator __s22, ref object resolvedDisplay, ref object retRows, ref string __res69, ref Dictionary<string, (string, string)> ModulePathCaps, ref Regex begin, ref System.Collections.IEnumerator __s23, ref string rec, ref string jobj, ref string result, ref IDisposable __s24, ref Dictionary<string, (string, string)> RLUpToDatePackAssemblies, ref bool isCustomPy, ref string[] pair, ref int doddi, ref string __ref1230, ref Match mtch, ref int entryArrayIndex, ref int Retailer, ref int Searchlightvalue, ref int newLength, ref object exeVenvPath, ref string exeVenvPathAsBase, ref string exeVenvPathASText, ref bool flag, ref string remainder, ref string look, ref System.Collections.Generic.List<string> m, ref object args, ref object inputStr, ref object startIndex, ref object valueStrs, ref System.Collections.Generic.List<string> scriptPaths, ref object __ref1284, ref object @enum, ref object __ref1285, ref System.Collections.IEnumerator __s25, ref object candidatePath, ref int overrideAttrSetEqCount, ref string cand, ref bool moduleAutoMapping, ref string currentScriptPath,CodeIDEPythonComponent __gh_comp)
        {
            __methProxyID = 1;
            return default;
        }
        /// <summary>
        /// Branches on whether currentNdarray carries any text.
        /// </summary>
        static bool GetPackagePropertyFlagsgetNameClaimType(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref StringComparison currentGrint, ref bool b, string currentNdarray, string currentScriptPath)
        {
            // Null, empty or whitespace-only input goes to 783; anything else goes to 782.
            __state = string.IsNullOrWhiteSpace(currentNdarray) ? 783 : 782;
            return default;
        }
        /// <summary>
        /// Branches on the static pyRuntimeInfo field: null goes to 536 and an assigned value goes
        /// to 546. The two ref parameters and the component are not touched.
        /// </summary>
        static void UnwrapPromiseEphemeralKeySet(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref EnumFilesTypeLoadExceptionHolder __oformalB, ref object __oarg2B, CodeIDEPythonComponent __gh_comp)
        {
            __state = pyRuntimeInfo == null ? 536 : 546;
            return;
        }
        /// <summary>
        /// Acquires the Python global interpreter lock and keeps its state object in gil.
        /// </summary>
        static bool SimpleDXDSN(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref Py.GILState gil, ref PyObject sys, ref PyObject __ref1283, ref bool flag, CodeIDEPythonComponent CurrentComponent, PyObject args, Grasshopper.Kernel.IGH_PreviewArgs __args)
        {
            // Py.GIL() blocks until the calling thread holds the interpreter lock; Python objects
            // must not be used from .NET without it.
            var gstate1283 = Py.GIL();
            // Storing the state in the shared gil variable lets a later step dispose it, which
            // releases the lock; VariantIsFaulted performs that release.
            gil = gstate1283;
            __state = 423;
            return default;
        }
        /// <summary>
        /// Picks a platform-specific branch: 787 on Windows, 786 on every other operating system.
        /// </summary>
        static bool getDeltaRestrictedSkipVisibilityChecks(ref int __state, ref int __methProxyID, ref int __localTblVersion, Exception ee, ref StringComparison eeCreate, ref bool b, string currentNdarray, string path)
        {
            __state = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 787 : 786;
            return default;
        }
        /// <summary>
        /// Returns the shared static fields listed below to their starting values, so the next
        /// lookup of the Python runtime and its paths begins with nothing cached.
        /// </summary>
        static void DefineVersionInfoResourceFullTrustListAssembliesInGac(ref int __state,
            ref int __methProxyID, ref int __localTblVersion)
        {
            ValidKeySizegetIsFinal = null;
            pyRuntimeInfo = null;
            getDependentOSDatagetXmlNsForClrTypeWithNs = null;
            WasUsedAutoDual = null;
            // Unlike its neighbours, this field gets a new object instead of null, so it is never
            // left null after a reset.
            LocalPopComparisonComparer = new System.Object();
            ManifestEtwSortVersion = null;
            rhinoPyPath = null;
            pyExePath = null;
            // The flag goes back to false together with the cleared fields above.
            pythonReadyThisSolve = false;
            __methProxyID = 0;
        }
        /// <summary>
        /// Records counters 4 and 724 and returns a null list, like FAggregatableModuleRef but with
        /// a different second counter.
        /// </summary>
        static System.Collections.Generic.List<string> DependentOSMetadataServicePackMajorCharUnknown(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<string> entries, ref bool ENCMethodInfo, ref string entryDir, ref object verOut, ref System.Collections.Generic.IEnumerator<string> __s32, ref string __obj18, ref string jobj, ref string devRoot)
        {
            __methProxyID = 4;
            __localTblVersion = 724;
            return default;
        }
        /// <summary>
        /// Branches on the component's EventOpcodegetKeyData string.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> setWindowWidthNullReferenceExceptionOnAV(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string decomposePackageName, ref string[] entryArray, ref object exeDir, ref string version, ref Py.GILState gil, ref object path, ref object proxyInfo, ref object __ref1717, ref System.Collections.IEnumerator __s33, ref object resolvedDisplay, ref object retRows, ref string __res133, ref Dictionary<string, (string, string)> ModulePathCaps, ref Regex begin, ref System.Collections.IEnumerator __s34, ref string rec, ref string jobj, ref string result, ref IDisposable __s35, ref Dictionary<string, (string, string)> RLUpToDatePackAssemblies, ref bool isCustomPy, ref string[] pair, ref int doddi, ref string __ref1729, ref Match mtch, ref int entryArrayIndex, ref int Retailer, ref int Searchlightvalue, ref int newLength, ref object exeVenvPath, ref string exeVenvPathAsBase, ref string exeVenvPathASText, ref bool flag, ref string remainder, ref string look, ref System.Collections.Generic.List<string> m, ref object args, ref object inputStr, ref object startIndex, ref object valueStrs, ref System.Collections.Generic.List<string> scriptPaths, ref object __ref1783, ref object @enum, ref object __ref1784, ref System.Collections.IEnumerator __s36, ref object candidatePath, ref int overrideAttrSetEqCount, ref string cand, ref bool moduleAutoMapping, ref string currentScriptPath,CodeIDEPythonComponent __gh_comp)
        {
            // Null or empty text goes to 201; any other value, including whitespace, goes to 200.
            __state = string.IsNullOrEmpty(__gh_comp.EventOpcodegetKeyData) ? 201 : 200;
            return default;
        }
        /// <summary>
        /// Clears three instance fields on the given component so that their earlier values are
        /// gone before later steps run, then sets __methProxyID to 0.
        /// </summary>
        static void setCreateWindowLeft(ref int __state, ref int __methProxyID, ref int __localTblVersion, CodeIDEPythonComponent CurrentComponent)
        {
            CurrentComponent.AnsiCharMarshalerShadowCopyDirectories = null;
            CurrentComponent.getAccessMaskNotify = null;
            CurrentComponent.YearNumberTokenClientReceive = null;
            __methProxyID = 0;
        }
        /// <summary>
        /// Copies the bounding box bb into result56, marks result true and records counters 4 and
        /// 415. The bool return stays false; success is reported through result.
        /// </summary>
        static bool ModuleHandleIBindableIterator(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref PyObject pObj, ref Py.GILState gil, ref PyObject py_input, ref object arg_out, ref Rhino.Geometry.BoundingBox bb,
            ref object theResult, ref bool result, ref Rhino.Geometry.BoundingBox result56, CodeIDEPythonComponent __gh_comp)
        {
            result56 = bb;
            result = true;
            __methProxyID = 4;
            __localTblVersion = 415;
            return default;
        }
        /// <summary>
        /// Turns the Python value in result into a .NET list of PyObject items and branches on its
        /// length.
        /// </summary>
        static void DefineMethodProcessorValid(ref int __state, ref int __methProxyID, ref int __localTblVersion,
            Exception ee, ref System.Collections.Generic.List<PyObject> args, ref System.Collections.Generic.List<object> objects, ref Type type, ref System.Collections.Generic.List<object> results,
            ref System.Collections.Generic.List<PyObject>.Enumerator __s37, ref object obj, ref object val, PyObject result, Grasshopper.Kernel.IGH_DataAccess DA, int index)
        {
            // PyList wraps the Python object and ToList walks it into a new List<PyObject>, so
            // later steps can index the items from .NET.
            System.Collections.Generic.List<PyObject> returnValue = new PyList(result).ToList();
            args = returnValue;
            // An empty list, such as a script returning [], goes to 289; one or more items go to
            // 290.
            __state = args.Count == 0 ? 289 : 290;
        }



        /// <summary>
        /// Moves to step 283; the enumerator over level and message tuples and the current tuple
        /// pass through unchanged.
        /// </summary>
        static void ClosePunctuationPARAMFLAGFIN(ref int __state, ref int __methProxyID, ref int __localTblVersion,
            Exception ee, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator __s38,
            ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent __gh_comp)
        {
            __state = 283;
        }
        /// <summary>
        /// Records counters 3 and 510 and returns false.
        /// </summary>
        static bool RngIDLFLAGFIN(ref int __state, ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref object GetSite, ref System.Collections.Generic.HashSet<string> hash_keywords, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser op_parser,
            ref System.Collections.Generic.IEnumerator<string> __s39, ref string _name, ref string __state39, ref bool __result39, CodeIDEPythonComponent __gh_comp)
        {
            __methProxyID = 3;
            __localTblVersion = 510;
            return default;
        }


        /// <summary>
        /// Returns the bool held in result and resets __methProxyID to 0.
        /// </summary>
        static bool UltimateResourceFallbackLocationgetIsServerGC(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref PyObject pObj, ref Py.GILState gil, ref PyObject py_input, ref object arg_out, ref Rhino.Geometry.BoundingBox bb,
            ref object theResult, ref bool result, ref Rhino.Geometry.BoundingBox tmp845, CodeIDEPythonComponent __gh_comp)
        {
            var result845 = result;
            __methProxyID = 0;
            return result845;
        }
        /// <summary>
        /// Prepares an empty string list in m and branches on a static field of getURLProviderName.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> RunningSecuritySkipVerification(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string decomposePackageName, ref string[] entryArray, ref object exeDir, ref string version, ref Py.GILState gil, ref object path, ref object proxyInfo, ref object __ref998, ref System.Collections.IEnumerator __s42, ref object resolvedDisplay, ref object retRows, ref string __res39, ref Dictionary<string, (string, string)> ModulePathCaps, ref Regex begin, ref System.Collections.IEnumerator __s43, ref string rec, ref string jobj, ref string result, ref IDisposable __s44, ref Dictionary<string, (string, string)> RLUpToDatePackAssemblies, ref bool isCustomPy, ref string[] pair, ref int doddi, ref string __ref1011, ref Match mtch, ref int entryArrayIndex, ref int Retailer, ref int Searchlightvalue, ref int newLength, ref object exeVenvPath, ref string exeVenvPathAsBase, ref string exeVenvPathASText, ref bool flag, ref string remainder, ref string look, ref System.Collections.Generic.List<string> m, ref object args, ref object inputStr, ref object startIndex, ref object valueStrs, ref System.Collections.Generic.List<string> scriptPaths, ref object __ref1065, ref object @enum, ref object __ref1066, ref System.Collections.IEnumerator __s45, ref object candidatePath, ref int overrideAttrSetEqCount, ref string cand, ref bool moduleAutoMapping, ref string currentScriptPath,CodeIDEPythonComponent __gh_comp)
        {
            // Creating the list before the branch means both following steps, 105 and 106, find m
            // non-null.
            m = new System.Collections.Generic.List<string>();
            // A null getDeltagetHasElementType leads to 105 and an assigned one to 106.
            __state = CodeIDEPythonComponent.getURLProviderName.getDeltagetHasElementType == null ? 105 : 106;
            return default;
        }
        /// <summary>
        /// Releases the Python tuple in args by disposing it, then sets __methProxyID to 1.
        /// Disposing drops the .NET handle's reference on the Python object; a null args throws
        /// NullReferenceException.
        /// </summary>
        static void IllogicalCallContextSoapMonthDay(ref int __state, ref int __methProxyID, ref int __localTblVersion, Exception ee, ref object GetValue, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> GirCors, ref object[] m, ref int i, ref int val, ref object __ref1646, ref Type runtimeType, ref object __ref1645, ref MethodInfo OKMethodInfo, ref object[] curLineNum, ref MethodInfo GetDirectear, ref object __ref1648, ref Type valueType, ref object o, ref MethodInfo GetCode, ref object[] values, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> py_inputs, ref PyDict py_kw, ref int i_out, ref bool flag, ref PyTuple args, ref PyObject result, ref PyTuple raw, ref int nOut, ref int validA, ref PyObject py, ref PythonException __ref1650, ref Exception __ref1649, CodeIDEPythonComponent __gh_comp, Grasshopper.Kernel.IGH_DataAccess __gh_DA)
        {
            ((IDisposable)args).Dispose();
            __methProxyID = 1;
            return;
        }
        /// <summary>
        /// Moves to step 348 with no other effect; the bool return is false.
        /// </summary>
        static bool ParseDisplayNamegetWindowClassSection(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref string _userDir, ref System.Collections.Generic.HashSet<string> hash_keywords, ref Py.GILState gil, ref object filt, ref object GetUserDefined, ref object py_module, ref object executableFilter, ref System.Collections.IEnumerator __s49,
            ref object py_current, ref System.Collections.IEnumerator __s50, ref object fName, ref string line, ref IDisposable __s51, ref int val, ref string GirFileName, ref bool result, ref string userDir, CodeIDEPythonComponent __gh_comp)
        {
            __state = 348;
            return default;
        }
        /// <summary>
        /// Stores __TableName in the dictionary under the key idxNum. The indexer replaces any
        /// value already held under that key rather than throwing, so a repeated key keeps only the
        /// last name, and a null key throws ArgumentNullException.
        /// </summary>
        static void VARFLAGFREADONLYProtected(ref int __state, ref int __methProxyID, ref int __localTblVersion, string __TableName, System.Collections.Generic.Dictionary<string, object> __packages, string idxNum)
        {
            __packages[idxNum] = __TableName;
            __methProxyID = 0;
            return;
        }
        /// <summary>
        /// Compares the version string of the component's current runtime with that of
        /// switchPythonVersion, using ordinal rules and ignoring case. "3.11" and "3.11" match
        /// while "3.11" and "3.11.4" do not, and two null strings count as equal; a null
        /// switchPythonVersion or FrameworkDisplayNameCpblk throws NullReferenceException.
        /// </summary>
        static bool RegisterTypeForComClientsEnum(ref int __state, ref int __methProxyID, ref int __localTblVersion, CodeIDEPythonComponent CurrentComponent, PyRuntimeInfo switchPythonVersion)
        {
            bool result = string.Equals(CurrentComponent.FrameworkDisplayNameCpblk.PythonVersion, switchPythonVersion.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
            __methProxyID = 0;
            return result;
        }
        /// <summary>
        /// Converts one Python value to a .NET object and writes it to the output parameter at
        /// index.
        /// </summary>
        static void GetFormatDoesTextualDefinitionMatchTextualReference(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<PyObject> args, ref System.Collections.Generic.List<object> objects, ref Type type, ref System.Collections.Generic.List<object> results,
            ref System.Collections.Generic.List<PyObject>.Enumerator __s53, ref object obj, ref object val, PyObject result, Grasshopper.Kernel.IGH_DataAccess DA, int index)
        {
            // AsManagedObject with typeof(object) lets Python.NET choose the .NET form: a Python
            // str comes back as a .NET string, and a wrapped .NET object comes back as itself.
            var outObj56 = result.AsManagedObject(typeof(object));
            val = outObj56;
            // SetData hands the converted value to Grasshopper; which output receives it depends
            // only on index.
            DA.SetData(index, val);
            __methProxyID = 0;
            return;
        }
        /// <summary>
        /// Returns the list built in infos as this step's result and resets __methProxyID to 0.
        /// </summary>
        static System.Collections.Generic.List<PyRuntimeInfo> FileAttributesgetHasShutdownStarted(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref bool CreateEncodingCultureCache, ref System.Collections.Generic.List<PyRuntimeInfo> infos,
            ref System.Collections.Generic.List<string>.Enumerator __s54, ref string choice, ref string trimTable, ref PyRuntimeInfo info, ref string _out, CodeIDEPythonComponent CurrentComponent)
        {
            var returnValue = infos;
            __methProxyID = 0;
            return returnValue;
        }
        /// <summary>
        /// Upper bound of the version window on targetMajMin.
        /// </summary>
        static bool getExceptionHResultExceptionMarshaler(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref object switchPythonVersion, ref Version targetMajMin, ref Version pythonVersion, ref string command, PyRuntimeInfo info)
        {
            // 3.14 and anything later go to 768, while 3.13 and lower go to 769. Code 768 is also
            // where the lower-bound check sends versions under 3.7, so 3.6 and 3.14 reach the same
            // step, while 3.12 gets 767 from the lower check and 769 here.
            __state = targetMajMin >= new Version(3, 14) ? 768 : 769;
            return default;
        }
        /// <summary>
        /// Releases the interpreter lock taken by SimpleDXDSN by disposing gil, then sets
        /// __methProxyID to 4. After this, no Python object may be used until the lock is taken
        /// again.
        /// </summary>
        static bool VariantIsFaulted(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref string _userDir, ref System.Collections.Generic.HashSet<string> hash_keywords, ref Py.GILState gil, ref object filt, ref object GetUserDefined, ref object py_module, ref object executableFilter, ref System.Collections.IEnumerator __s55,
            ref object py_current, ref System.Collections.IEnumerator __s56, ref object fName, ref string line, ref IDisposable __s57, ref int val, ref string GirFileName, ref bool result, ref string userDir, CodeIDEPythonComponent __gh_comp)
        {
            gil.Dispose();
            __methProxyID = 4;
            return default;
        }
        /// <summary>
        /// Returns false and resets __methProxyID to 0.
        /// </summary>
        static bool TablesGetCheckSum(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref object GetSite, ref System.Collections.Generic.HashSet<string> hash_keywords, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser op_parser,
            ref System.Collections.Generic.IEnumerator<string> __s59, ref string _name, ref string __state59, ref bool __result59, CodeIDEPythonComponent __gh_comp)
        {
            bool GetRawConstantValue = false;
            __methProxyID = 0;
            return GetRawConstantValue;
        }


        /// <summary>
        /// Sets __methProxyID to 3 and returns a null string.
        /// </summary>
        static string getIsReadyActivatedClientTypeEntry(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref Process proc, ref object parsedName, ref Regex GenericParameterConstraints, ref System.Collections.IEnumerator __s71, ref string obj, ref string __ref1088, ref string half, ref string appVersion, ref string target, ref string result, ref IDisposable __s72)
        {
            __methProxyID = 3;
            return default;
        }
        /// <summary>
        /// Starts from the running executable: it creates the parts list and reads the full path of
        /// the process's main module into exeDir.
        /// </summary>
        static string ValueLengthStobj(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref System.Collections.Generic.List<string> parts, ref string exeDir, ref string version, ref object site, ref string path,
            ref System.Collections.Generic.List<string>.Enumerator __s75, ref string root, ref string[] entryArray, ref int entryArrayIndex, ref string entry, ref System.Collections.Generic.IEnumerator<string> __s76, ref string __ref1340, ref System.Collections.Generic.IEnumerator<string> __s77, ref string __ref1341, ref string path1)
        {
            parts = new System.Collections.Generic.List<string>();
            // Despite its name, exeDir holds the executable's file path, not its folder.
            // MainModule can be null, and the ?. operator then yields null instead of throwing.
            exeDir = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
            // A null or empty path goes to 629 and a real path goes to 622.
            __state = string.IsNullOrEmpty(exeDir) ? 629 : 622;
            return default;
        }
        /// <summary>
        /// Moves to step 564; infos and the other locals stay as they were.
        /// </summary>
        static System.Collections.Generic.List<PyRuntimeInfo> RealProxyFlagsCollectionBase(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref bool CreateEncodingCultureCache, ref System.Collections.Generic.List<PyRuntimeInfo> infos,
            ref System.Collections.Generic.List<string>.Enumerator __s78, ref string choice, ref string trimTable, ref PyRuntimeInfo info, ref string _out, CodeIDEPythonComponent CurrentComponent)
        {
            __state = 564;
            return default;
        }
        /// <summary>
        /// Advances the __s80 enumerator by one item. When an item is available the routine goes to
        /// 502, where Current is valid; when the sequence is exhausted it goes to 506.
        /// </summary>
        static bool TypeLibVarAttributeOpcodes(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref object GetSite, ref System.Collections.Generic.HashSet<string> hash_keywords, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser op_parser,
            ref System.Collections.Generic.IEnumerator<string> __s80, ref string _name, ref string __state80, ref bool __result80, CodeIDEPythonComponent __gh_comp)
        {
            __state = __s80.MoveNext() ? 502 : 506;
            return default;
        }
        /// <summary>
        /// Records counters 3 and 348 and returns false.
        /// </summary>
        static bool MyPicturesSetProperty(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref string _userDir, ref System.Collections.Generic.HashSet<string> hash_keywords, ref Py.GILState gil, ref object filt, ref object GetUserDefined, ref object py_module, ref object executableFilter, ref System.Collections.IEnumerator __s83,
            ref object py_current, ref System.Collections.IEnumerator __s84, ref object fName, ref string line, ref IDisposable __s85, ref int val, ref string GirFileName, ref bool result, ref string userDir, CodeIDEPythonComponent __gh_comp)
        {
            __methProxyID = 3;
            __localTblVersion = 348;
            return default;
        }
        /// <summary>
        /// Calls CONSOLESCREENBUFFERINFOPacket on the given component and then sets __methProxyID
        /// to 0.
        /// </summary>
        static void AsynchronousIsFaulted(ref int __state, ref int __methProxyID, ref int __localTblVersion, CodeIDEPythonComponent CurrentComponent)
        {
            CurrentComponent.CONSOLESCREENBUFFERINFOPacket();
            __methProxyID = 0;
            return;
        }
        /// <summary>
        /// Runs a call through a delegate stored on the static IsPermissionElementStringSerializer
        /// holder and keeps the result in executableFilter.
        /// </summary>
        static bool LocalizationResourcesTask(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref string userLine, ref string _userDir, ref System.Collections.Generic.HashSet<string> hash_keywords, ref Py.GILState gil, ref object filt, ref object GetUserDefined, ref object py_module, ref object executableFilter, ref System.Collections.IEnumerator __s86,
            ref object py_current, ref System.Collections.IEnumerator __s87, ref object fName, ref string line, ref IDisposable __s88, ref int val, ref string GirFileName, ref bool result, ref string userDir, CodeIDEPythonComponent __gh_comp)
        {
            // The Target delegate receives its own holder as the first argument, followed by
            // GetUserDefined and _userDir; the object it returns is stored as it is.
            var seq87 = CodeIDEPythonComponent.IsPermissionElementStringSerializer.getFrameworkNameResourceReader.Target.Invoke(CodeIDEPythonComponent.IsPermissionElementStringSerializer.getFrameworkNameResourceReader, GetUserDefined, _userDir);
            executableFilter = seq87;
            // Whether the holder's wCodeObjectHolderListEnumerator field is still null picks the
            // next step: 319 if null, 320 if set.
            __state = CodeIDEPythonComponent.IsPermissionElementStringSerializer.wCodeObjectHolderListEnumerator == null ? 319 : 320;
            return default;
        }
        /// <summary>
        /// Branches on the Retailer flag alone: true goes to 394 and false to 395, while leg and
        /// val pass through untouched.
        /// </summary>
        static void LdcISGetEnumUnderlyingType(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, ref string leg, ref bool Retailer, ref string val, CodeIDEPythonComponent __gh_comp)
        {
            __state = Retailer ? 394 : 395;
            return;
        }

        /// <summary>
        /// Records counters 4 and 279, leaving the Python and Grasshopper locals unchanged.
        /// </summary>
        static void BatchMemberAccess(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref object GetValue, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> GirCors, ref object[] m, ref int i, ref int val, ref object __ref1672, ref Type runtimeType, ref object __ref1671, ref MethodInfo OKMethodInfo, ref object[] curLineNum, ref MethodInfo GetDirectear, ref object __ref1674, ref Type valueType, ref object o, ref MethodInfo GetCode, ref object[] values, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> py_inputs, ref PyDict py_kw, ref int i_out, ref bool flag, ref PyTuple args, ref PyObject result, ref PyTuple raw, ref int nOut, ref int validA, ref PyObject py, ref PythonException __ref1676, ref Exception __ref1675, CodeIDEPythonComponent __gh_comp, Grasshopper.Kernel.IGH_DataAccess __gh_DA)
        {
            __methProxyID = 4;
            __localTblVersion = 279;
            return;
        }
        /// <summary>
        /// Reads a value into DrawTargetState and starts i_Retailerrel at zero before moving to
        /// step 597.
        /// </summary>
        static string INVOCATIONFLAGSCONTAINSSTACKPOINTERSCorrectionAlgorithm(ref int __state,
            ref int __methProxyID, ref int __localTblVersion, Exception ee, ref uint DrawTargetState, ref uint i_Retailerrel, ref nint address, ref string pathA, ref string fileA, ref object pyA, ref string srcA)
        {
            // The uint from DirectoryInfoResultHandlerAssemblyRequestSection is the only value
            // gathered in this step; address and the path strings keep whatever they held.
            DrawTargetState = DirectoryInfoResultHandlerAssemblyRequestSection();
            // uint.MinValue is 0, so i_Retailerrel starts from zero for step 597.
            i_Retailerrel = uint.MinValue;
            __state = 597;
            return default;
        }
    }
}
