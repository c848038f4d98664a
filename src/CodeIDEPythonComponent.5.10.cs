/*
 * Static step routines of CodeIDEPythonComponent: each does one small piece of work on state
 * passed in by reference, then records where the caller goes next. The caller's shared variables
 * (entryCount, selectionLength, numRead and the many locals of a larger routine) arrive as ref
 * parameters, so writes made here are seen by the caller and by whichever routine it runs next. A
 * branching step turns a condition into 0 or 1, scales it and adds a base, so entryCount lands on
 * one of two values; other steps write fixed values into selectionLength and, in some, numRead.
 * The work itself covers comparing paths, draining an external process's output under a timeout,
 * walking process modules and file listings, calling a Python object through Python.NET, taking a
 * monitor lock before checking the Python engine, and restoring saved component content. Most
 * return values are the default of their type, so the outcome travels through the ref parameters
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Python.Runtime;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares two paths after normalising both to absolute form, and writes the comparison
        /// mode and the verdict into the ref parameters; the method's own return value is always
        /// false, so callers must read isEqual rather than the result. Path.GetFullPath throws on a
        /// null or malformed path, so both arguments must be usable paths.
        /// </summary>
        static bool GetLengthPersianCalendar(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref StringComparison StringComparisonOrdinal, ref bool isEqual, string firstPath, string secondPath)
        {
            // Ordinal comparison is case-sensitive and culture-free, so "C:\Tools\py.exe" and
            // "c:\tools\py.exe" count as different even though Windows treats them as the same
            // file.
            StringComparison StringComparisonOrdinal1 = StringComparison.Ordinal;
            StringComparisonOrdinal = StringComparisonOrdinal1;
            // GetFullPath resolves "." and ".." and anchors relative paths to the current
            // directory, so "C:\a\..\b" and "C:\b" compare equal here while a bare string
            // comparison would not.
            bool isEqual1 = string.Equals(Path.GetFullPath(firstPath), Path.GetFullPath(secondPath), StringComparisonOrdinal);
            isEqual = isEqual1;
            // The fixed values written to selectionLength and numRead are what the caller reads
            // next; the comparison result does not change them.
            selectionLength = 4;
            numRead = 789;
            // The boolean returned is the default false, independent of the comparison; the real
            // answer is only in isEqual.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Writes 3 into selectionLength and returns a null Task; none of the lock or task
        /// parameters are touched in this step.
        /// </summary>
        static System.Threading.Tasks.Task IsCOMObjectbytesAlreadySatisfied(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            selectionLength = 3;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Picks the next step from whether any Python runtimes were found: an empty pyVersions
        /// gives entryCount 44, one or more entries give 45. pyVersions must be non-null, since
        /// reading Count on null throws NullReferenceException.
        /// </summary>
        static void DelayPromiseCountedUtfString(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref System.Windows.Forms.ToolStripMenuItem selectVenvMenuItem, ref List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> pyVersions, ref System.Windows.Forms.ToolStripMenuItem selectPythonMenu, ref System.Windows.Forms.ToolStripMenuItem createcondaMenuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo pythonInfoTemp, ref CodeIDEPythonComponent.SpecificCulturesKeyContainerPermissionFlags menuState, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
        {
            int num3;
            if (pyVersions.Count == 0)
            {
                num3 = 0;
            }
            else
            {
                num3 = 1;
            }
            // Multiplying by 1 keeps the two outcomes one apart, so the value is exactly 44 or 45.
            int entryCount1 = num3 * 1 + 44;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Unconditional step: whatever the menu state, the next entry is 48.
        /// </summary>
        static void setSecurityInfrastructureGetGuidArray(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref System.Windows.Forms.ToolStripMenuItem selectVenvMenuItem, ref List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> pyVersions, ref System.Windows.Forms.ToolStripMenuItem selectPythonMenu, ref System.Windows.Forms.ToolStripMenuItem createcondaMenuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo pythonInfoTemp, ref CodeIDEPythonComponent.SpecificCulturesKeyContainerPermissionFlags menuState, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
        {
            entryCount = 48;
        }
        /// <summary>
        /// Branches on whether a static field of a nested type has been set: null gives entryCount
        /// 326, any value gives 327. The boolean returned is always false.
        /// </summary>
        static bool ResourceManagerFoundResourceSetInCacheUnexpectedManifestModule(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref string pythonInfoCondavenvbase, ref string python, ref HashSet<string> val, ref Py.GILState gil, ref object kind, ref object find, ref object f, ref object p, ref IEnumerator lines, ref object item, ref IEnumerator etl, ref object cfg, ref string configFile_Renamed, ref IDisposable exeModules, ref int index, ref string relativePath, ref bool isExcluded, ref string packageName, CodeIDEPythonComponent component)
        {
            int num2;
            if (CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.BestFitMappingAttributeCRYPTOIDINFO == null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int entryCount1 = num2 * 1 + 326;
            entryCount = entryCount1;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Only writes the pair 4 and 276 into selectionLength and numRead; the Python call state
        /// and the expression stacks in its parameters are passed through untouched.
        /// </summary>
        static void LPStrInspectableArray(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            selectionLength = 4;
            numRead = 276;
        }
        /// <summary>
        /// Only writes 3 into selectionLength; every other ref argument keeps the value the caller
        /// gave it.
        /// </summary>
        static void DMNdHaveTime(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            selectionLength = 3;
        }
        /// <summary>
        /// Writes the pair 5 and 303; the process argument is not read in this step.
        /// </summary>
        static void getIsBitOperatingSystemMinor(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, Process proc)
        {
            selectionLength = 5;
            numRead = 303;
        }
        /// <summary>
        /// Writes the pair 5 and 682 and returns a null string, leaving the editor path variables
        /// as the caller set them.
        /// </summary>
        static string AboveNormalTreatControlCAsInput(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref System.Diagnostics.Process proc, ref object m, ref Regex program, ref IEnumerator lines, ref string pycharm, ref string process, ref string pycharm458, ref string ejProResource, ref string vscodeExe, ref string editorPath, ref IDisposable exeModules)
        {
            selectionLength = 5;
            numRead = 682;
            string result = default;
            return result;
        }
        /// <summary>
        /// Casting -1 to the enum gives a value with every bit of its underlying integer set, so a
        /// bitwise test against any single flag of GH_Exposure succeeds on it.
        /// </summary>
        static Grasshopper.Kernel.GH_Exposure setResourceManagerControlFileDialogPermissionAttribute(ref int entryCount, ref int selectionLength, ref int numRead)
        {
            Grasshopper.Kernel.GH_Exposure result = unchecked((Grasshopper.Kernel.GH_Exposure)(-1));
            selectionLength = 0;
            return result;
        }
        /// <summary>
        /// Drains a started child process's output and error streams, waits up to a fixed time for
        /// it to exit, and chooses the next step from whether it exited in time. The process must
        /// have been started with both streams redirected, or StandardOutput and StandardError
        /// throw InvalidOperationException.
        /// </summary>
        static string FormIdnaGrovelForResourceSet(ref int entryCount, ref int selectionLength, ref int numRead, ref object m, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process whichProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Both reads start before the wait so that neither pipe can fill up and block the
            // child while this thread waits for it to exit; reading one stream to the end first
            // could stall when the child writes heavily to the other.
            System.Threading.Tasks.Task<string> output1 = whichProcess.StandardOutput.ReadToEndAsync();
            outputTask = output1;
            System.Threading.Tasks.Task<string> error1 = whichProcess.StandardError.ReadToEndAsync();
            errorTask = error1;
            // The timeout is 60000 milliseconds, that is one minute; WaitForExit returns false if
            // the process is still running then.
            bool exited = whichProcess.WaitForExit(60000);
            // Only a process that outlived the timeout is handed to GenericPrincipalgetIsRetval
            // before the results are collected.
            if (!exited)
                GenericPrincipalgetIsRetval(whichProcess);
            // Result blocks until each read reaches end of stream, so this line waits for the pipe
            // to close, not merely for the wait above to return.
            string outputA = outputTask.Result;
            string err = errorTask.Result;
            error = err;
            // A timely exit gives entryCount 374 and a timeout gives 373, so later steps can tell
            // the two cases apart.
            int entryCount1 = (exited ? 1 : 0) * 1 + 373;
            entryCount = entryCount1;
            string result = default;
            return result;
        }
        /// <summary>
        /// Fetches a tag string from TypeFormatgetDeclaredNestedTypes and branches on it: null or
        /// empty gives entryCount 584, any text gives 585. The useProfile and runtime arguments are
        /// not read in this step.
        /// </summary>
        static void NestedTypeFileImportPath(ref int entryCount, ref int selectionLength, ref int numRead, ref string tag, bool useProfile, PyRuntimeInfo runtime)
        {
            string o = TypeFormatgetDeclaredNestedTypes();
            tag = o;
            int num;
            if (string.IsNullOrEmpty(tag))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int entryCount1 = num * 1 + 584;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Writes 0 into selectionLength and returns false without reading any of the package or
        /// file parameters.
        /// </summary>
        static bool GetCertHashStringOwnerDefaulted(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref string key, ref object line, ref HashSet<string> packageNames, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes f, ref IEnumerator<string> pkg, ref string package, ref string filePath, ref bool firstPackage, CodeIDEPythonComponent component)
        {
            bool result = false;
            selectionLength = 0;
            return result;
        }
        /// <summary>
        /// Copies ext_Renamed2 into fileType_Renamed so the caller sees it afterwards, then writes
        /// the pair 3 and 660; the returned string is null.
        /// </summary>
        static string CheckSumAlgorithmIdAddSerializedState(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<string> fileTypes, ref string type, ref string extensions, ref object cfg, ref string ext, ref List<string>.Enumerator enumerator, ref string fileType, ref string[] extensionsList, ref int i, ref string ext_Renamed, ref IEnumerator<string> e2, ref string ex_Renamed, ref IEnumerator<string> enumerator2, ref string ext_Renamed2, ref string fileType_Renamed)
        {
            string result__ = ext_Renamed2;
            fileType_Renamed = result__;
            selectionLength = 3;
            numRead = 660;
            string result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the runtime's PythonHome is known. The mapping is inverted against
        /// the other steps: a null or empty home gives num10 = 1 and entryCount 550, a set home
        /// gives 549.
        /// </summary>
        static void LimitSizeFormatException(ref int entryCount, ref int selectionLength, ref int numRead, ref RegistrationConnectionTypeIsSynchronized registration, ref object resources, CodeIDEPythonComponent component)
        {
            int num10;
            if (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome))
            {
                num10 = 1;
            }
            else
            {
                num10 = 0;
            }
            int entryCount1 = num10 * 1 + 549;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Uses a multiplier of 2, so the two outcomes are two apart: a non-null
        /// BindingRedirectsEnumeratorDropIndices gives 555 and a null one gives 557.
        /// </summary>
        static void MetadataSectionHashAlgorithmgetDay(ref int entryCount, ref int selectionLength, ref int numRead, ref RegistrationConnectionTypeIsSynchronized registration, ref object resources, CodeIDEPythonComponent component)
        {
            int num4;
            if (component.BindingRedirectsEnumeratorDropIndices != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int entryCount1 = num4 * 2 + 555;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Branches on whether the positional argument tuple exists: a non-null nameLabel gives
        /// entryCount 266, null gives 267.
        /// </summary>
        static void bufferCanReuseTransform(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            int num3;
            if (nameLabel != null)
            {
                num3 = 0;
            }
            else
            {
                num3 = 1;
            }
            int entryCount1 = num3 * 1 + 266;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Branches on whether the path held in pycharm names an existing file: yes gives 19, no
        /// gives 18. File.Exists returns false rather than throwing for null, empty or malformed
        /// paths, so an unset variable simply takes the 18 branch.
        /// </summary>
        static void lpvardescReadOnlyCollectionBase(ref int entryCount, ref int selectionLength, ref int numRead, ref object m, ref string pycharm, ref string process, ref string pycharm458, ref string ejProResource, ref string vscodeExe, ref string debugpyWheel, ref string zerocostWheel, ref string systemLog, ref string context, ref string debugpyWheelFileName, ref string zerocostWheelFileName, ref string fileToFind, ref string wheelPath, ref string wheelTarget, ref string sitePackages, ref string targetPath, ref string installLog, string sourceDirectory, string targetDirectory, CodeIDEPythonComponent component)
        {
            int num2;
            if (File.Exists(pycharm))
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            int entryCount1 = num2 * 1 + 18;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Branches on the child's exit code: 0 gives entryCount 376, any other code gives 375.
        /// Process.ExitCode throws InvalidOperationException while the process is still running, so
        /// this step is only valid once the process has exited.
        /// </summary>
        static string CurrentUICultureUsingNamespace(ref int entryCount, ref int selectionLength, ref int numRead, ref object m, ref string arguments, ref System.Diagnostics.Process process, ref System.Diagnostics.Process whichProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            int num3;
            if (whichProcess.ExitCode != 0)
            {
                num3 = 0;
            }
            else
            {
                num3 = 1;
            }
            int entryCount1 = num3 * 1 + 375;
            entryCount = entryCount1;
            string result = default;
            return result;
        }
        /// <summary>
        /// Creates the file named by outputA, or truncates it if it already exists, leaving it with
        /// zero length; File.WriteAllText throws if the path is null, invalid or its folder is
        /// missing.
        /// </summary>
        static string SecurityAttributeDemand(ref int entryCount, ref int selectionLength, ref int numRead, ref object m, ref string output, ref System.Diagnostics.Process process, ref System.Diagnostics.Process whichProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string arguments, ref string outputA, CodeIDEPythonComponent component)
        {
            File.WriteAllText(outputA, string.Empty);
            // The step's result is an empty string rather than null, together with selectionLength
            // 0.
            string result = string.Empty;
            selectionLength = 0;
            return result;
        }
        /// <summary>
        /// Checks whether the module enumerator needs disposing, as a foreach over a non-generic
        /// enumerable does: if it implements IDisposable it is kept in exeModules and entryCount
        /// becomes 611, otherwise exeModules is null and entryCount becomes 612.
        /// </summary>
        static string getOrdinalIgnoreCasesetPerMilleSymbol(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref System.Diagnostics.Process proc, ref object m, ref Regex program, ref IEnumerator lines, ref string pycharm, ref string process, ref string pycharm458, ref IDisposable exeModules)
        {
            IDisposable move_down_eps = (object)lines as IDisposable;
            exeModules = move_down_eps;
            int num2;
            if (exeModules != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int entryCount1 = num2 * 1 + 611;
            entryCount = entryCount1;
            string result = default;
            return result;
        }
        /// <summary>
        /// Writes the pair 5 and 680 and returns a null string; the editor and process paths pass
        /// through unchanged.
        /// </summary>
        static string ISymbolNamespaceOneWay(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref System.Diagnostics.Process proc, ref object m, ref Regex program, ref IEnumerator lines, ref string pycharm, ref string process, ref string pycharm458, ref string ejProResource, ref string vscodeExe, ref string editorPath, ref IDisposable exeModules)
        {
            selectionLength = 5;
            numRead = 680;
            string result = default;
            return result;
        }
        /// <summary>
        /// Releases the Python object held in any, so it must be non-null here and must not be used
        /// afterwards; then writes 3 into selectionLength.
        /// </summary>
        static void getOpenAssemblyAttributesGoHere(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            any.Dispose();
            selectionLength = 3;
        }
        /// <summary>
        /// Branches on whether a static field of the nested GetPrimaryInteropAssemblyVisibilityMask
        /// type has been created: null gives entryCount 70, set gives 71.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> DispatchExceptionStreamWriterBufferedDataLost(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string code, ref string[] codeLines, ref object lockObject, ref string prefix, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberName, ref string text, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> importMap, ref bool inString, ref string[] textLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int depth, ref int index, ref object value, ref string moduleName, ref string alias, ref bool isFromImport, ref string fromModule, ref string importName, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> keywords, ref object keyword, ref object doc, ref IEnumerator docEnumerator, ref object docItem, ref int count, ref string label, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            int num4;
            if (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.StringTypegetCanReuseTransform == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int entryCount1 = num4 * 1 + 70;
            entryCount = entryCount1;
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Calls the Python object held in DebugActivityIddwReserved with nameLabel as positional
        /// arguments and arg as keyword arguments, and stores what it returns in result. If the
        /// call raises, Python.NET throws PythonException and entryCount keeps its old value,
        /// because it is only written after the call.
        /// </summary>
        static void getValueCountgetRuleSet(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            int entryCount1;
            PyDict kwargs = arg;
            PyTuple args1 = nameLabel;
            PyObject result1 = ((PyObject)componentInstance.DebugActivityIddwReserved).Invoke(args1, kwargs);
            result = result1;
            // Worked mapping: more than one local variable gives 1, then (1 - 1) * -1 = 0 and 0 *
            // 10 + 252 = 252; one or none gives 0, then (0 - 1) * -1 = 1 and 1 * 10 + 252 = 262.
            if (localVariables.Count > 1)
            {
                entryCount1 = 1;
            }
            else
            {
                entryCount1 = 0;
            }
            entryCount1 = (entryCount1 - 1) * -1;
            entryCount1 = entryCount1 * 10 + 252;
            entryCount = entryCount1;
        }
        /// <summary>
        /// Prepares state for a line-by-line scan of text: an empty import map from a name to a
        /// pair of strings, a cleared inside-a-string flag, the split lines and a line index of 0,
        /// then moves to entryCount 88. text must be non-null.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> getDiscretionaryAclBinaryFormatter(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string code, ref string[] codeLines, ref object lockObject, ref string prefix, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberName, ref string text, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> importMap, ref bool inString, ref string[] textLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int depth, ref int index, ref object value, ref string moduleName, ref string alias, ref bool isFromImport, ref string fromModule, ref string importName, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> keywords, ref object keyword, ref object doc, ref IEnumerator docEnumerator, ref object docItem, ref int count, ref string label, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            Dictionary<string, (string, string)> importMap1 = new Dictionary<string, (string, string)>();
            importMap = importMap1;
            bool inString1 = false;
            inString = inString1;
            // Splitting on '\n' alone leaves a trailing '\r' on each line of Windows-style text,
            // so later steps see "import os\r" rather than "import os" unless they trim.
            string[] textLines1 = text.Split(new char[] { '\n' });
            textLines = textLines1;
            int lineIndex1 = 0;
            lineIndex = lineIndex1;
            entryCount = 88;
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Returns the hasBounds flag exactly as the caller set it and writes 0 into
        /// selectionLength; the bounding boxes are not read.
        /// </summary>
        static bool getCharsStrongNameCompareAssemblies(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyResult, ref object lockObject, ref Rhino.Geometry.BoundingBox bounds, ref object value, ref bool hasBounds, ref Rhino.Geometry.BoundingBox previewBounds, CodeIDEPythonComponent component)
        {
            bool result = hasBounds;
            selectionLength = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether a Python home directory was found: non-null home gives entryCount
        /// 754, null gives 756 because of the multiplier 2.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo FileTimeThreadPoolEnqueueWork(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] parts, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string version, ref string home, ref Exception failure, ref string executable, string pythonPath, bool useProfile, bool silent)
        {
            int num2;
            if (home != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int entryCount1 = num2 * 2 + 754;
            entryCount = entryCount1;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Same disposal check as the other module-enumerator step but with base 674: a disposable
        /// enumerator gives 674 and is kept in exeModules, otherwise 675 with exeModules null.
        /// </summary>
        static string DateTimeOffsetMarshalerBadImageFormatException(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref System.Diagnostics.Process proc, ref object m, ref Regex program, ref IEnumerator lines, ref string pycharm, ref string process, ref string pycharm458, ref string ejProResource, ref string vscodeExe, ref string editorPath, ref IDisposable exeModules)
        {
            IDisposable disposable = lines as IDisposable;
            exeModules = disposable;
            int num2;
            if (exeModules != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int entryCount1 = num2 * 1 + 674;
            entryCount = entryCount1;
            string result = default;
            return result;
        }
        /// <summary>
        /// Appends the current item to paths and advances the enumerator; List allows duplicates,
        /// so a repeated path is added again. When another item exists the value is 1 * -5 + 714 =
        /// 709, and when the enumerator is exhausted it is 714.
        /// </summary>
        static List<string> getMetadataTokenIsolationInterop(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<string> paths, ref bool found, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string pattern, ref string extension)
        {
            paths.Add(current);
            int entryCount1 = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            entryCount = entryCount1;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether another static field of the same nested type exists: null gives
        /// entryCount 178, set gives 179.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CanReuseTransformGetBinaryForm(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string code, ref string[] codeLines, ref object lockObject, ref string prefix, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberName, ref string text, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> importMap, ref bool inString, ref string[] textLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int depth, ref int index, ref object value, ref string moduleName, ref string alias, ref bool isFromImport, ref string fromModule, ref string importName, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> keywords, ref object keyword, ref object doc, ref IEnumerator docEnumerator, ref object docItem, ref int count, ref string label, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            int num4;
            if (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getNewEnumObject == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int entryCount1 = num4 * 1 + 178;
            entryCount = entryCount1;
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Takes the enumerator's current member before branching, so MoveNext must already have
        /// returned true; then a null static field gives entryCount 64 and a set one gives 65.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> GetMethodFromHandletype(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string code, ref string[] codeLines, ref object lockObject, ref string prefix, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberName, ref string text, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> importMap, ref bool inString, ref string[] textLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int depth, ref int index, ref object value, ref string moduleName, ref string alias, ref bool isFromImport, ref string fromModule, ref string importName, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> keywords, ref object keyword, ref object doc, ref IEnumerator docEnumerator, ref object docItem, ref int count, ref string label, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            object current = memberEnumerator.Current;
            currentMember = current;
            int num4;
            if (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.setYearMonthPatternCountedUtfString == null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int entryCount1 = num4 * 1 + 64;
            entryCount = entryCount1;
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Only writes the pair 4 and 199 and returns a null list; the parse state in its
        /// parameters is left as it was.
        /// </summary>
        static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> StrongNameKeyPairgetIsNumericScalar(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref string code, ref string[] codeLines, ref object lockObject, ref string prefix, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object currentMember, ref object memberName, ref string text, ref Dictionary<string, (string, string)> aliases, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string trimmed, ref string name, ref IDisposable disposable, ref Dictionary<string, (string, string)> importMap, ref bool inString, ref string[] textLines, ref int lineIndex, ref string currentLine, ref Match match, ref int start, ref int end, ref int depth, ref int index, ref object value, ref string moduleName, ref string alias, ref bool isFromImport, ref string fromModule, ref string importName, ref List<string> names, ref object firstItem, ref object secondItem, ref object thirdItem, ref object fourthItem, ref List<string> keywords, ref object keyword, ref object doc, ref IEnumerator docEnumerator, ref object docItem, ref int count, ref string label, ref bool found, ref string description, CodeIDEPythonComponent component)
        {
            selectionLength = 4;
            numRead = 199;
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result = default;
            return result;
        }
        /// <summary>
        /// Only writes 0 into selectionLength; neither the index, the name nor the name set is
        /// read.
        /// </summary>
        static void DenySetInstancegetFriendlyName(ref int entryCount, ref int selectionLength, ref int numRead, ref int index, ref string name, HashSet<string> names)
        {
            selectionLength = 0;
        }
        /// <summary>
        /// Takes the monitor on lockObject before checking whether the Python engine is running, so
        /// the check and the steps that follow cannot interleave with another thread holding the
        /// same lock. lockTaken must be false on entry, since Monitor.Enter throws
        /// ArgumentException otherwise.
        /// </summary>
        static System.Threading.Tasks.Task IAssemblyEnumGetEncoding(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            // The lock stays held when this method returns; it must be released with Monitor.Exit
            // on the same thread, and lockTaken turns true only once the lock is actually taken,
            // which is what a release step can check.
            Monitor.Enter(lockObject, ref lockTaken);
            int num2;
            if (PythonEngine.IsInitialized)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            // An initialised engine gives entryCount 525 and an uninitialised one gives 527,
            // because of the multiplier 2.
            int entryCount1 = num2 * 2 + 525;
            entryCount = entryCount1;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Reads the file name of the current loaded module; the enumerator's items must be
        /// ProcessModule objects or the cast throws InvalidCastException. An empty or null name
        /// gives 1 * 2 + 606 = 608, otherwise 606.
        /// </summary>
        static string getParameterTypeActivityControl(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref System.Diagnostics.Process proc, ref object m, ref Regex program, ref IEnumerator lines, ref string pycharm, ref string process, ref string pycharm458, ref IDisposable exeModules)
        {
            string fileName = ((ProcessModule)lines.Current).FileName;
            pycharm = fileName;
            int entryCount1 = (string.IsNullOrEmpty(pycharm) ? 1 : 0) * 2 + 606;
            entryCount = entryCount1;
            string result = default;
            return result;
        }
        /// <summary>
        /// Restores the saved file content first and the dependencies second, then marks the
        /// component through getYearAppendData. The flag is only set after both calls return, so if
        /// either throws it keeps its earlier value.
        /// </summary>
        static void ThisOrganizationSidDebugFacilityMessage(ref int entryCount, ref int selectionLength, ref int numRead, ref object m, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.getYearAppendData = true;
            selectionLength = 0;
        }
        /// <summary>
        /// Same call and branching as the step that invokes the Python object, with
        /// UpdateCacheScriptObject run first so the component's cached script object is refreshed
        /// before the Python object is called.
        /// </summary>
        static void PostCANOF(ref int entryCount, ref int selectionLength, ref int numRead, Exception ex, ref object m, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> lastExpressionStack, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> localVariables, ref object[] userArgs, ref int userArgsIndex, ref int expressionStackIndex, ref object memberCtorArgExpressions, ref Type t, ref object argPlayback, ref System.Reflection.MethodInfo expectedMethod, ref object[] expectedArgs, ref System.Reflection.MethodInfo expectedCtor, ref object ctorArgs, ref Type type, ref object expectedMember, ref System.Reflection.MethodInfo playbackMember, ref object[] values, ref Py.GILState p, ref List<PyObject> parameters, ref PyDict arg, ref int countArch, ref bool isWow64, ref PyTuple nameLabel, ref PyObject result, ref PyTuple kargs, ref int move_down_epsList, ref int move_down_epsList_Renamed, ref PyObject any, ref PythonException exception, ref Exception error, CodeIDEPythonComponent componentInstance, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            componentInstance.UpdateCacheScriptObject();
            int entryCount1;
            PyDict kwargs = arg;
            PyTuple args1 = nameLabel;
            PyObject result1 = ((PyObject)componentInstance.DebugActivityIddwReserved).Invoke(args1, kwargs);
            result = result1;
            // Worked mapping, as in the other invocation step: a Count of 2 or more gives
            // entryCount 252, while a Count of 0 or 1 gives 262.
            if (localVariables.Count > 1)
            {
                entryCount1 = 1;
            }
            else
            {
                entryCount1 = 0;
            }
            entryCount1 = (entryCount1 - 1) * -1;
            entryCount1 = entryCount1 * 10 + 252;
            entryCount = entryCount1;
        }
    }
}
