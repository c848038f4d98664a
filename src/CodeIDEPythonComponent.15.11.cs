/*
 * Holds small step helpers for a Python scripting component in Grasshopper that runs code through
 * Python.Runtime. Each static method takes the caller's working variables by reference, does one
 * small piece of work and writes integer codes into its leading ref parameters, and those codes
 * pick the caller's next step. Results mostly travel back through ref arguments, while many
 * helpers return null, false or default. The shown work reads Python runtime details into
 * PyRuntimeInfo, checks a version against 3.14 and walks enumerators over matches, names and
 * parameters. It also invokes a PyObject held on the component with args and kwargs, and disposes
 * GIL states and Python objects. Tests become codes through the form (condition ? 1 : 0) * step +
 * base, so each test yields one of two fixed numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Sets branch 1 and label 746 and returns null. None of the many ref arguments is read or
    /// written, so the caller's variables pass through unchanged and only the two codes decide
    /// where control goes.
    /// </summary>
    private static List<string> RevokeVARFLAGFDEFAULTBIND(ref int state, ref int branch, ref int label, Exception ex, ref List<string> pyCode, ref bool flag, ref string fileContent, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref string name)
    {
        branch = 1;
        label = 746;
        return null;
    }

    /// <summary>
    /// Has the same parameter list as SyncSortedListCommonProgramFiles,
    /// getDeviceClaimsdgetCopyright and AccountAdministratorSidEnableCodeDownload, so the caller
    /// passes one shared set of variables to each of them.
    /// </summary>
    private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ERRORMRMMAPNOTFOUNDDarkGreen(ref int state, ref int branch, ref int label, Exception ex, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string tempCode, ref string[] dependencies, ref object boxed, ref string fileContent, ref Py.GILState gil, ref object scope, ref object checker, ref object module, ref IEnumerator matchEnumerator, ref object currentMatch, ref object pending, ref string pattern, ref Dictionary<string, (string, string)> extPackages, ref Regex importRegex, ref IEnumerator importEnumerator, ref string pkgName, ref string pkgNameOld, ref string importStr, ref IDisposable disposable, ref Dictionary<string, (string, string)> libPackages, ref bool found, ref string[] flines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object item, ref string head, ref string tail, ref bool isExternal, ref string expLibsDir, ref string exesDir, ref List<string> header, ref object entry, ref object info, ref object value, ref object other, ref List<string> lines, ref object key, ref object element, ref IEnumerator entryEnumerator, ref object currentEntry, ref int offset, ref string localInfo, ref bool handled, ref string text, CodeIDEPythonComponent component)
    {
        // Turns the presence of a static member into a code. Non-null gives 1*1+93 = 94 and null
        // gives 93. The return value is null either way, so the caller must read state, not the
        // return.
        state = (CodeIDEPythonComponent.getValueTypeGetMethod.BodyEndSystemThreadingTasksFutureDebugView != null ? 1 : 0) * 1 + 93;
        return null;
    }

    private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> SyncSortedListCommonProgramFiles(ref int state, ref int branch, ref int label, Exception ex, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string tempCode, ref string[] dependencies, ref object boxed, ref string fileContent, ref Py.GILState gil, ref object scope, ref object checker, ref object module, ref IEnumerator matchEnumerator, ref object currentMatch, ref object pending, ref string pattern, ref Dictionary<string, (string, string)> extPackages, ref Regex importRegex, ref IEnumerator importEnumerator, ref string pkgName, ref string pkgNameOld, ref string importStr, ref IDisposable disposable, ref Dictionary<string, (string, string)> libPackages, ref bool found, ref string[] flines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object item, ref string head, ref string tail, ref bool isExternal, ref string expLibsDir, ref string exesDir, ref List<string> header, ref object entry, ref object info, ref object value, ref object other, ref List<string> lines, ref object key, ref object element, ref IEnumerator entryEnumerator, ref object currentEntry, ref int offset, ref string localInfo, ref bool handled, ref string text, CodeIDEPythonComponent component)
    {
        // Advances the match enumerator and maps the result to a state. A further match gives
        // 1*-129+190 = 61 and an exhausted enumerator gives 190. MoveNext runs here, so calling
        // this step twice skips a match, and Current is valid only after a true result.
        state = (matchEnumerator.MoveNext() ? 1 : 0) * -129 + 190;
        return null;
    }

    private static bool ISODecoderThreadPoolTaskScheduler(ref int state, ref int branch, ref int label, Exception ex, ref PyObject pyFunc, ref Py.GILState gil, ref PyObject pyResult, ref object boxed, ref Rhino.Geometry.BoundingBox sourceBox, ref object value, ref bool hasBox, ref Rhino.Geometry.BoundingBox resultBox, CodeIDEPythonComponent component)
    {
        // BoundingBox is a struct, so resultBox gets its own copy of sourceBox before the box is
        // flagged as present. The false return does not signal failure, since the outcome lives in
        // hasBox and resultBox, and branch 5 with label 439 picks the next step.
        resultBox = sourceBox;
        hasBox = true;
        branch = 5;
        label = 439;
        return false;
    }

    private static bool OpenBaseKeyIsArray(ref int compiled, ref int mode, ref int label, Exception ex, ref StringComparison comparisonType, ref bool allowPreReleases, string tokenStr, string current)
    {
        // Returns the incoming allowPreReleases value unchanged and resets mode to 0. The
        // comparison type and both strings are not consulted by this step.
        bool result = allowPreReleases;
        mode = 0;
        return result;
    }

    private static void FormatterServicesMissingMemberException(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> retList, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> tmpList, ref object[] keys, ref int paramIndex, ref int count, ref object key, ref Type keyType, ref object value, ref MethodInfo getKeys, ref object[] items, ref MethodInfo getValues, ref object itemKey, ref Type valueType, ref object item, ref MethodInfo getItem, ref object[] args, ref Py.GILState gil, ref List<PyObject> filtered, ref PyDict pyKwargs, ref int outIndex, ref bool flag, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple pyArgs, ref int paramCount, ref int index, ref PyObject pyItem, ref PythonException pyEx, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // Reads the access kind of the entry at paramIndex, so paramIndex must lie inside the list
        // or the indexer throws. Item or list access gives 1+258 = 259, and tree access gives 258.
        state = (component.ConnectorPunctuationReflectionOnlyLoad[paramIndex].Access != GH_ParamAccess.tree ? 1 : 0) * 1 + 258;
    }

    private static void LdindRGetFieldFromHandle(ref int state2, ref int mode, ref int cmd, ref object me, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo pRuntimeInfo)
    {
        // Copies the version and executable path of the runtime info into a new AtFixedrgvarg and
        // stores that object on the component. After this step, readers of
        // TraceSynchronousWorkPause never see null for these two values.
        CodeIDEPythonComponent tmpCompile = component;
        AtFixedrgvarg currentCmd = new AtFixedrgvarg();
        AtFixedrgvarg obj = currentCmd;
        string pythonVersion = pRuntimeInfo.PythonVersion;
        char[] empty;
        // A null version is replaced by an empty string built from a zero-length char array, and
        // that array is also left in me. A non-null version, even an empty one, is kept as it is.
        if (pythonVersion == null)
        {
            empty = new char[0];
            me = empty;
            pythonVersion = new string(empty);
        }
        obj.PythonVersion = pythonVersion;
        AtFixedrgvarg obj2 = currentCmd;
        string pythonExe = pRuntimeInfo.PythonExe;
        // The executable path gets the same null handling: null becomes an empty string, and any
        // other value is copied through.
        if (pythonExe == null)
        {
            empty = new char[0];
            me = empty;
            pythonExe = new string(empty);
        }
        obj2.PythonExe = pythonExe;
        // currentCmd, obj and obj2 all refer to one object. It is assigned to the component only
        // after both properties are set, so the component never holds a half-filled instance.
        tmpCompile.TraceSynchronousWorkPause = currentCmd;
        mode = 0;
    }

    private static PyRuntimeInfo EnumAppPathAreTextualReferencesEqual(ref int state1, ref int num2, ref int label, Exception ex, ref object res, ref Process process, ref string pExeBase, ref string ei, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo pRuntimeInfo, ref string[] parts, ref PyRuntimeInfo info, ref string s1, ref string FindMessage, ref Exception error, ref string line, string pythonExe, bool firstFlag, bool secondFlag)
    {
        // parts needs at least nine entries, or an IndexOutOfRangeException is thrown. Each entry
        // used is trimmed, so " 3.12.1 " becomes "3.12.1", and index 1 is not read here.
        PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo
        {
            PythonExe = pythonExe,
            PythonHome = parts[0].Trim(),
            PythonLib = parts[2].Trim(),
            PythonDllPath = parts[3].Trim(),
            PythonVersion = parts[4].Trim(),
            VersionDll = parts[5].Trim(),
            SysPath = parts[6].Trim(),
            Architecture = parts[7].Trim(),
            OpenSslVersion = parts[8].Trim()
        };
        info = pyRuntimeInfo;
        // A known DLL path gives 1*8+770 = 778, and an empty or null path gives 770. The built
        // info is kept in info, while the method itself returns default.
        state1 = (!string.IsNullOrEmpty(pyRuntimeInfo.PythonDllPath) ? 1 : 0) * 8 + 770;
        return default;
    }

    private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> getDeviceClaimsdgetCopyright(ref int state, ref int branch, ref int label, Exception ex, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string tempCode, ref string[] dependencies, ref object boxed, ref string fileContent, ref Py.GILState gil, ref object scope, ref object checker, ref object module, ref IEnumerator matchEnumerator, ref object currentMatch, ref object pending, ref string pattern, ref Dictionary<string, (string, string)> extPackages, ref Regex importRegex, ref IEnumerator importEnumerator, ref string pkgName, ref string pkgNameOld, ref string importStr, ref IDisposable disposable, ref Dictionary<string, (string, string)> libPackages, ref bool found, ref string[] flines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object item, ref string head, ref string tail, ref bool isExternal, ref string expLibsDir, ref string exesDir, ref List<string> header, ref object entry, ref object info, ref object value, ref object other, ref List<string> lines, ref object key, ref object element, ref IEnumerator entryEnumerator, ref object currentEntry, ref int offset, ref string localInfo, ref bool handled, ref string text, CodeIDEPythonComponent component)
    {
        // Current is read before the code is set, so currentEntry holds the entry for the
        // following steps. This read is valid only after a MoveNext call that returned true.
        object obj = entryEnumerator.Current;
        currentEntry = obj;
        // A non-null static member gives 169, and null gives 168.
        state = (CodeIDEPythonComponent.getValueTypeGetMethod.EnumInstallerDeploymentsIsPublic != null ? 1 : 0) * 1 + 168;
        return null;
    }

    private static string NoArgsINVOKEPROPERTYGET(ref int state, ref int branch, ref int label, Exception ex, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string target, ref string packName, ref string libPackName, ref IDisposable disposable)
    {
        // Keeps the current process in the ref argument for later steps and moves straight to
        // state 625, with no test.
        Process currentProcess = Process.GetCurrentProcess();
        process = currentProcess;
        state = 625;
        return null;
    }

    private static bool NotifyOfCrossThreadDependencysetViewAndModify(ref int state, ref int branch, ref int label, Exception ex, ref Py.GILState gil, ref PyObject pyFunc, ref PyObject pyResult, ref bool value, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
    {
        // Py.GILState is a class, so null here means this variable holds no GIL handle. Null gives
        // 458, and a held state gives 457.
        state = (gil == null ? 1 : 0) * 1 + 457;
        return false;
    }

    private static void GetSecurityDescriptorSddlFormGetFactorySuppliedEvidence(ref int compiled, ref int mode, ref int counter, Exception ex, ref Task copyCodeTask, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception initError, ref Exception error, ref string result, CodeIDEPythonComponent component)
    {
        // Disposing the GILState releases the GIL taken through Py.GIL(), so no Python object may
        // be used on this thread until the GIL is taken again. gil must not be null here, or a
        // NullReferenceException is thrown; mode 3 then selects the next step.
        gil.Dispose();
        mode = 3;
    }

    private static string EventSourceActivitycontinuationId(ref int valid, ref int state, ref int label, Exception ex, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator matchEnumerator, ref string moduleInfo, ref string tmpFile, ref string tmpFileLibDll, ref string tmpFileDll, ref string tmpFileZip, ref string unzipSite, ref IDisposable disposable)
    {
        // Sets the second ref integer, named state here, to 4 and label to 698, and leaves the
        // first parameter, valid, unchanged.
        state = 4;
        label = 698;
        return null;
    }

    private static bool DaylightTransitionEndEventWrittenEventArgs(ref int state, ref int branch, ref int label, Exception ex, ref string dir, ref string libPath, ref HashSet<string> libPackages, ref Py.GILState gil, ref object scope, ref object checker, ref object module, ref object boxed, ref IEnumerator matchEnumerator, ref object currentMatch, ref IEnumerator lineEnumerator, ref object currentLine, ref string pkgName, ref IDisposable disposable, ref int lineIndex, ref string line, ref bool found, ref string libPathPackages, CodeIDEPythonComponent component)
    {
        // Runs the same null test on the GIL state: null gives 380, and a held state gives 379.
        state = (gil == null ? 1 : 0) * 1 + 379;
        return false;
    }

    private static string EnumObjectParamLaunchMail(ref int state, ref int branch, ref int label, ref object me, ref string cpyExeDir)
    {
        // Returns an empty string made from a zero-length array and leaves that array in me.
        // cpyExeDir is not changed, and branch 0 marks the step as done.
        char[] empty = new char[0];
        me = empty;
        string result = new string(empty);
        branch = 0;
        return result;
    }

    private static Bitmap AsyncLocalValueChangedArgsSystemTime(ref int state, ref int branch, ref int label)
    {
        // Returns the bitmap stored in the project resources and sets branch 0.
        Bitmap pythonCartoon = Properties.Resources.PythonCartoon2;
        branch = 0;
        return pythonCartoon;
    }

    private static bool UIFamilyCodePagegetBlockLongPaths(ref int state, ref int branch, ref int label, Exception ex, ref Py.GILState gil, ref PyObject pyFunc, ref PyObject pyResult, ref bool value, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
    {
        // A null callable on the component gives 1*2+443 = 445, and a present one gives 443. The
        // GIL and scope arguments are not touched here.
        state = ((component.GetParamCustDatasetAlgorithm == null) ? 1 : 0) * 2 + 443;
        return default(bool);
    }

    private static string HasInfoUserDomainName(ref int state, ref int branch, ref int label, Exception ex, ref List<string> result, ref string exePath, ref string fileContent, ref object checker, ref string packName, ref List<string>.Enumerator nameEnumerator, ref string text, ref string[] items, ref int itemIndex, ref string match, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> partEnumerator, ref string part, ref string name)
    {
        List<string> value = new List<string>();
        result = value;
        // MainModule may be null, and the null-conditional then yields a null path instead of
        // throwing. An empty or null path gives 1*7+644 = 651, and a real path gives 644. result
        // starts as a new empty list in both cases.
        string fileName = Process.GetCurrentProcess().MainModule?.FileName;
        exePath = fileName;
        state = (string.IsNullOrEmpty(exePath) ? 1 : 0) * 7 + 644;
        return null;
    }

    private static bool RemoveAuditRuleMethodInfo(ref int state, ref int branch, ref int label, ref object me, ref Version version, ref Version minVersion, ref string pyDllPath, PyRuntimeInfo pyRuntimeInfo)
    {
        // An empty or null DLL path gives 796, and any other path gives 795. version, minVersion
        // and pyDllPath are not written yet.
        state = (string.IsNullOrEmpty(pyRuntimeInfo.PythonDllPath) ? 1 : 0) * 1 + 795;
        return false;
    }

    private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> AccountAdministratorSidEnableCodeDownload(ref int state, ref int branch, ref int label, Exception ex, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string tempCode, ref string[] dependencies, ref object boxed, ref string fileContent, ref Py.GILState gil, ref object scope, ref object checker, ref object module, ref IEnumerator matchEnumerator, ref object currentMatch, ref object pending, ref string pattern, ref Dictionary<string, (string, string)> extPackages, ref Regex importRegex, ref IEnumerator importEnumerator, ref string pkgName, ref string pkgNameOld, ref string importStr, ref IDisposable disposable, ref Dictionary<string, (string, string)> libPackages, ref bool found, ref string[] flines, ref int lineIndex, ref string line, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object item, ref string head, ref string tail, ref bool isExternal, ref string expLibsDir, ref string exesDir, ref List<string> header, ref object entry, ref object info, ref object value, ref object other, ref List<string> lines, ref object key, ref object element, ref IEnumerator entryEnumerator, ref object currentEntry, ref int offset, ref string localInfo, ref bool handled, ref string text, CodeIDEPythonComponent component)
    {
        // A non-null static member gives 127, and null gives 126.
        state = (CodeIDEPythonComponent.getValueTypeGetMethod.SerializationObjectManagerIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGS != null ? 1 : 0) * 1 + 126;
        return null;
    }

    private static void GetFieldOffsetStrongNameSignatureVerificationEx(ref int state, ref int mode, ref int label, ref ModifierSymbolInvalidComObjectException captured, ref object boxed, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        // The method is static, so pyExePath and pyRuntimeInfo are static members shared by every
        // component instance. Copying the executable path here therefore affects all of them.
        pyExePath = pyRuntimeInfo.PythonExe;
        mode = 0;
    }

    private static List<string> SecureStringToGlobalAllocAnsiaddModuleResolve(ref int state, ref int branch, ref int index, Exception ex, ref List<string> list1, ref bool flag, ref string fileContent, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string line, ref string dependency, ref string name)
    {
        // Appends the dependency and returns the same list instance, not a copy, so the ref
        // variable and the return value point to one object. Duplicates are not checked, so a name
        // added twice appears twice.
        list1.Add(dependency);
        List<string> result = list1;
        branch = 0;
        return result;
    }

    private static string BrtrueGetFuncIndexOfMemId(ref int valid, ref int index, ref int compiled, ref object me, CodeIDEPythonComponent component)
    {
        // Takes the parent folder of the path held on the component, so a path ending in
        // "\py\python.exe" yields the folder ending in "\py". Directory.GetParent returns null for
        // a root path, and the FullName access would then throw.
        string fullName = Directory.GetParent(component.GetInvalidPathCharsgetApplicationUrl).FullName;
        index = 0;
        return fullName;
    }

    private static string getUniversalSortableDateTimePatterngetGenericTypeArguments(ref int state, ref int branch, ref int label, Exception ex, ref List<string> result, ref string tempCode, ref string fileContent, ref object checker, ref string packName, ref List<string>.Enumerator nameEnumerator, ref string text, ref string[] items, ref int itemIndex, ref string match, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> partEnumerator, ref string part, ref string name)
    {
        // While itemIndex lies inside items, state becomes 676-21 = 655, and at items.Length it
        // becomes 676. With three items, indexes 0, 1 and 2 give 655 and index 3 gives 676.
        state = (itemIndex < items.Length ? 1 : 0) * -21 + 676;
        return null;
    }

    private static void ReflectionPermissionHash(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> retList, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> tmpList, ref object[] keys, ref int paramIndex, ref int count, ref object key, ref Type keyType, ref object value, ref MethodInfo getKeys, ref object[] items, ref MethodInfo getValues, ref object itemKey, ref Type valueType, ref object item, ref MethodInfo getItem, ref object[] args, ref Py.GILState gil, ref List<PyObject> filtered, ref PyDict pyKwargs, ref int outIndex, ref bool flag, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple pyArgs, ref int paramCount, ref int index, ref PyObject pyItem, ref PythonException pyEx, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // The script object is updated before the call, and the call passes the positional tuple
        // and the keyword dict together. Python.Runtime requires the GIL to be held for Invoke,
        // and a Python error surfaces here as a thrown PythonException.
        component.UpdateCacheScriptObject();
        PyObject invokeResult = component.GetParamCustDatasetAlgorithm.Invoke(pyArgsTuple, pyKwargs);
        pyResult = invokeResult;
        // More than one entry in tmpList gives 0*10+276 = 276, and zero or one entry gives 286.
        state = (tmpList.Count > 1 ? 0 : 1) * 10 + 276;
    }

    private static List<string> ExceptionHandlingClauseFile(ref int state, ref int mode, ref int compiled, Exception ex, ref object boxed, ref string result, ref List<string> current, ref HashSet<string> seen, ref string[] items2, ref int itemIndex, ref string text, ref List<string>.Enumerator current2, ref string name, CodeIDEPythonComponent component)
    {
        // Outer whitespace is removed first and double quotes second, so a raw item of  "numpy"
        // with spaces around it becomes numpy. A quote followed by a space, as in "  numpy", keeps
        // the inner space.
        string text2 = items2[itemIndex].Trim().Trim('"');
        text = text2;
        // Blank text gives 758, and any other text gives 751. An item made only of quote marks
        // trims to an empty string and counts as blank.
        state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 7 + 751;
        return null;
    }

    private static void TrimFlushSystemAuditCallback(ref int state, ref int branch, ref int label, ref int index, ref string text, HashSet<string> libPackages)
    {
        // Blank text gives 334, and any other text gives 333. libPackages is not read by this
        // step.
        state = (string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 333;
    }

    private static string LockRecursionExceptionHour(ref int state, ref int branch, ref int label, Exception ex, ref uint id, ref uint size, ref nint handle, ref string executable, ref string p, ref object boxed, ref string home)
    {
        // Sets branch 4 and label 622. None of the handle, size, id or path arguments is touched.
        branch = 4;
        label = 622;
        return null;
    }

    private static void IsStaticUnsafePack(ref int state, ref int branch, ref int label, Exception ex, ref string settings, ref string md, ref Py.GILState gil, ref object obj, ref object boxed, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject pyObject, ref Exception e, CodeIDEPythonComponent component)
    {
        // Only branch 3 is set. The document, module and Python object arguments pass through
        // unchanged.
        branch = 3;
    }

    private static bool CustomAceIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION(ref int state, ref int branch, ref int label, Exception ex, ref Py.GILState gil, ref PyObject pyFunc, ref PyObject pyResult, ref bool value, CodeIDEPythonComponent component, PyObject scope, IGH_PreviewArgs args)
    {
        // Sets branch 2 and returns false without writing value, so the caller keeps whatever
        // value already held.
        branch = 2;
        return false;
    }

    private static string UIntArrayILegacyEvidenceAdapter(ref int state, ref int branch, ref int label, Exception ex, ref List<string> current, ref string tempCode, ref string fileContent, ref object checker, ref string packName, ref List<string>.Enumerator nameEnumerator, ref string text, ref string[] items, ref int itemIndex, ref string match, ref IEnumerator<string> lineEnumerator, ref string result, ref IEnumerator<string> partEnumerator, ref string part, ref string name)
    {
        // List<string>.Enumerator is a struct, and passing it by ref is what keeps its position in
        // the caller's variable. A further name gives 653, and an exhausted enumerator gives 677.
        state = (nameEnumerator.MoveNext() ? 1 : 0) * -24 + 677;
        return null;
    }

    private static CodeIDEPythonComponent.PyRuntimeInfo FromBaseCharArrayTokenLinkedToken(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref Process process, ref string ownerTerm, ref string containerField, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] items, ref PyRuntimeInfo pyRuntimeInfo, ref string collection, ref string holder, ref Exception o, ref string cpyExeDir, string current, bool token, bool parent)
    {
        // The runtime info is passed with the parent flag to
        // setCursorVisiblegetCustomAttributeType before it is stored in result.
        // DefaultConstructorConstraintAcquire sets the same codes, branch 6 and label 782, so both
        // paths continue at the same point.
        setCursorVisiblegetCustomAttributeType(pyRuntimeInfo, parent);
        result = pyRuntimeInfo;
        branch = 6;
        label = 782;
        return null;
    }

    private static void getEventHandleIntPtrHostContext(ref int state, ref int mode, ref int label, ref ModifierSymbolInvalidComObjectException captured, ref object _, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
        // Only resets mode to 0, and the captured value and handler are left as they are.
        mode = 0;
    }

    private static void CATEGORYSUBCATEGORYObjectDisposedException(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> retList, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> tmpList, ref object[] keys, ref int paramIndex, ref int count, ref object key, ref Type keyType, ref object value, ref MethodInfo getKeys, ref object[] items, ref MethodInfo getValues, ref object itemKey, ref Type valueType, ref object item, ref MethodInfo getItem, ref object[] args, ref Py.GILState gil, ref List<PyObject> filtered, ref PyDict pyKwargs, ref int outIndex, ref bool flag, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple pyArgs, ref int paramCount, ref int index, ref PyObject pyItem, ref PythonException pyEx, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        // A true flag gives 269, and a false flag gives 270.
        state = (flag ? 0 : 1) * 1 + 269;
    }

    private static string SubOvfComponentGuaranteesOptions(ref int state, ref int branch, ref int label, Exception ex, ref List<string> result, ref string tempCode, ref string fileContent, ref object checker, ref string packName, ref List<string>.Enumerator nameEnumerator, ref string text, ref string[] items, ref int itemIndex, ref string match, ref IEnumerator<string> lineEnumerator, ref string result2, ref IEnumerator<string> line, ref string part, ref string name)
    {
        // Disposes the enumerator passed as line, which ends that enumeration, so it must not be
        // used afterwards.
        line.Dispose();
        branch = 1;
        return null;
    }

    private static void OpenExistingResultCloseMethod(ref int state, ref int mode, ref int counter, CodeIDEPythonComponent component)
    {
        // Disposes the component's Python objects in a fixed order. A null in either field ends
        // the sequence with its own state code instead of throwing.
        PyObject classLocalSiteString = component.ClassLocalSiteString;
        if (classLocalSiteString == null)
        {
            // When the first object is null, the step stops at 477 without touching the second
            // object or clearing any other field.
            state = 477;
            return;
        }
        classLocalSiteString.Dispose();
        component.ClassLocalSiteString = null;
        PyObject createPermanentDynamicScope = component.CreatePermanentDynamicScope;
        // When the second object is null, control goes to 478. The first object has already been
        // disposed at that point, and its field has been cleared.
        if (createPermanentDynamicScope == null)
        {
            state = 478;
            return;
        }
        createPermanentDynamicScope.Dispose();
        // The remaining references are cleared only after both Dispose calls have succeeded.
        component.CallbackManifestResource = null;
        component.ClassLocalSiteString = null;
        component.CreatePermanentDynamicScope = null;
        // Mode 0 is reached only on the path where both objects were present and disposed.
        mode = 0;
    }

    private static void DebuggerTypeProxyAttributegetUsageAllowed(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> retList, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> tmpList, ref object[] keys, ref int paramIndex, ref int count, ref object key, ref Type keyType, ref object value, ref MethodInfo getKeys, ref object[] items, ref MethodInfo getValues, ref object itemKey, ref Type valueType, ref object item, ref MethodInfo getItem, ref object[] args, ref Py.GILState gil, ref List<PyObject> filtered, ref PyDict pyKwargs, ref int outIndex, ref bool flag, ref PyTuple pyArgsTuple, ref PyObject pyResult, ref PyTuple pyArgs, ref int paramCount, ref int index, ref PyObject pyItem, ref PythonException pyEx, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
    {
        branch = 4;
    }

    private static bool GetGenerationAppDomainInitializer(ref int state, ref int branch, ref int label, ref object me, ref Version version, ref Version minVersion, ref string pyDllPath, PyRuntimeInfo pyRuntimeInfo)
    {
        // Version comparison uses every component. 3.13.2 is below 3.14 and gives 791, and 3.14.0
        // counts as above new Version(3, 14) because an unset build number compares lower than 0,
        // so it gives 790, as 3.15 does.
        state = (version < new Version(3, 14) ? 1 : 0) * 1 + 790;
        return false;
    }

    private static List<PyRuntimeInfo> ConfiguredGuidWriteLineAsync(ref int state, ref int branch, ref int label, Exception ex, ref bool pushCallBack, ref List<PyRuntimeInfo> pyRuntimeInfos, ref List<string>.Enumerator pathEnumerator, ref string path, ref string output, ref PyRuntimeInfo info, ref string line, CodeIDEPythonComponent component)
    {
        // Returns the list it was given without adding entries and sets branch 0.
        List<PyRuntimeInfo> result = pyRuntimeInfos;
        branch = 0;
        return result;
    }

    private static PyObject InternalArrayTypeEAssemblyEvidence(ref int state, ref int valid, ref int label, ref PyObject pyCode, PyModule pyChecker, string line)
    {
        // Only sets valid to 0 and returns null. pyCode is not written, and the checker module and
        // line are not used.
        valid = 0;
        return null;
    }

    private static CodeIDEPythonComponent.PyRuntimeInfo DefaultConstructorConstraintAcquire(ref int state, ref int branch, ref int label, Exception ex, ref object boxed, ref Process process, ref string pRuntimeInfostring, ref string line, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] parts, ref PyRuntimeInfo info, ref string firstLine, ref string message, ref Exception error, ref string cpyExeDir, string pythonExe, bool firstFlag, bool secondFlag)
    {
        // Moves the info built in an earlier step into result, which is where the caller reads the
        // outcome. The return value is only default.
        PyRuntimeInfo item = info;
        result = item;
        branch = 6;
        label = 782;
        return default(PyRuntimeInfo);
    }

    private static void RunModuleConstructorgetPercentSymbol(ref int valid, ref int compiled, ref int disposing, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> retList, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> tmpList, ref int i, ref int paramIndex, ref Type mutex, ref IGH_Param param, ref IGH_Param otherParam, ref int candidate, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param result, ref object boxed, CodeIDEPythonComponent ret)
    {
        // Both counters advance together. paramIndex below Count gives 205, and paramIndex at
        // Count gives 214. With three entries, paramIndex 1 and 2 give 205 and 3 gives 214.
        i++;
        paramIndex++;
        valid = (paramIndex < ret.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -9 + 214;
    }
}
