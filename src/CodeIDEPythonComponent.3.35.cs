/*
 * Holds single steps of a state-driven routine for the Python script component. Each static step
 * reads and writes the caller's locals through ref parameters and records where to go next in
 * state; some also set exitKind, and a few set exitState. Branches follow one pattern, (condition
 * ? 1 : 0) * step + base, so a false test yields base and a true one yields base plus step, which
 * is lower when step is negative. Steps share the static pyRuntimeInfo and rhinoPyPath fields and
 * rely on earlier steps, such as SplitSearchPath filling pathParts before CheckMorePathEntries
 * reads it. Steps that return the routine's value set exitKind to 0 with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper;
using Rhino;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Python.Runtime;
using GH_IO.Serialization;
using NuGet.Versioning;
using GhostWriter.Properties;

namespace GhostWriter
{
    /// <summary>
    /// Component for executing Python scripts.
    /// Inherits from CodeIDEBaseComponent and adds Python-specific implementations.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears the text and buffer locals, then branches on process bitness: a 64-bit process
        /// gives state 728 and a 32-bit one gives 727. The returned bool is always false and
        /// carries no result.
        /// </summary>
        private static bool ResetTextAndCheckProcessBitness(ref int state, ref int exitKind, ref int exitState, ref object buffer, ref Version version, ref Version version2, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // Writes go through this alias, so the caller's own string variable is replaced.
            ref string local = ref text;
            // buffer and text both start from this one zero-length array, so buffer holds the
            // boxed empty char[] and text holds the string built from it.
            char[] array = new char[0];
            object obj = array;
            buffer = obj;
            local = new string(array);
            int num = (Environment.Is64BitProcess ? 1 : 0) * 1 + 727;
            state = num;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Gates on interpreter age by state alone: a version below 3.7 gives 733, and anything
        /// else gives 732.
        /// </summary>
        private static bool CheckMinimumPythonVersion(ref int state, ref int exitKind, ref int exitState, ref object buffer, ref Version version, ref Version version2, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // Version compares Major, Minor, then Build, and new Version(3, 7) has an unset build
            // that ranks below 0. So 3.6.9 is lower (733), while 3.7.0 ranks above 3.7 and is not
            // lower (732).
            int num = (version < new Version(3, 7) ? 1 : 0) * 1 + 732;
            state = num;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Decides whether two paths name the same location after normalizing both, storing the
        /// answer in flag rather than returning it. The bool return is always false.
        /// </summary>
        private static bool ComparePathsOrdinal(ref int state, ref int exitKind, ref int exitState, Exception ex, ref StringComparison stringComparison, ref bool flag, string text, string text2)
        {
            stringComparison = StringComparison.Ordinal;
            // GetFullPath resolves relative parts and ".." segments, so "C:\py\..\py" equals
            // "C:\py". The ordinal comparison is case-sensitive, so "C:\Py" and "C:\py" come out
            // unequal. An empty or malformed path makes GetFullPath throw before flag is written.
            flag = string.Equals(Path.GetFullPath(text), Path.GetFullPath(text2), stringComparison);
            exitKind = 5;
            exitState = 754;
            bool flag2 = default;
            return flag2;
        }

        /// <summary>
        /// Branches on whether the shared static pyRuntimeInfo has been set: an assigned value
        /// gives 406 and null gives 405.
        /// </summary>
        private static bool CheckRuntimeInfoAssigned(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<string> errLines, ref object value7, ref string text, ref bool flag, ref Exception ex2, string value8, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 405;
            state = num;
            bool flag2 = default;
            return flag2;
        }

        /// <summary>
        /// Applies the same null test to the static rhinoPyPath: a set value gives 509 and null
        /// gives 508.
        /// </summary>
        private static void CheckRhinoPyPathAssigned(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay selection, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = ((rhinoPyPath != null) ? 1 : 0) * 1 + 508;
            state = num;
        }

        /// <summary>
        /// Of all its string locals, only text6 is tested: an existing file gives 29 and anything
        /// else gives 28.
        /// </summary>
        private static void CheckCandidateFileExists(ref int state, ref int exitKind, ref int exitState, ref object d, ref string oldValue, ref string value, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref DefaultInterpolatedStringHandler handler, ref string text14, ref string text15, ref string text16, ref string text17, string text18, string value2, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // File.Exists returns false instead of throwing for null, empty or malformed paths and
            // for files the process cannot reach, so all of those lead to 28.
            int num = (File.Exists(text6) ? 1 : 0) * 1 + 28;
            state = num;
        }

        /// <summary>
        /// Branches on whether the pythonnet engine is already running, using a step of 6:
        /// initialized gives 518 and not yet initialized gives 512.
        /// </summary>
        private static void CheckEngineInitialized(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay selection, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 512;
            state = num;
        }

        /// <summary>
        /// Hands back return3 as the routine's result. After HandleRuntimeProbeError has run,
        /// return3 is null, so the caller receives null instead of a runtime description.
        /// </summary>
        private static PyRuntimeInfo ReturnRuntimeInfo(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref Process process, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler content, ref PyRuntimeInfo return3, ref string[] array3, ref PyRuntimeInfo return2, ref string text6, ref string text7, ref Exception ex2, ref string text8, string value8, bool flag2, bool flag3)
        {
            PyRuntimeInfo result = return3;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Turns a failure while probing a runtime into a null result, keeping the exception's
        /// details in the caller's locals.
        /// </summary>
        private static PyRuntimeInfo HandleRuntimeProbeError(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref Process process, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler content, ref PyRuntimeInfo return3, ref string[] array3, ref PyRuntimeInfo return2, ref string text5, ref string text6, ref Exception ex2, ref string text7, string value8, bool flag2, bool flag3)
        {
            // The caught exception is kept in ex2 and its Message in text7, so the reason for the
            // failure outlives this step.
            Exception ex3 = ex;
            ex2 = ex3;
            text7 = ex2.Message;
            PyRuntimeInfo pyRuntimeInfo = null;
            // Clearing return3 here is what makes ReturnRuntimeInfo yield null on this path.
            return3 = pyRuntimeInfo;
            exitKind = 5;
            exitState = 725;
            // The method's own return value is always null; the result travels through return3.
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// A value5 holding visible text gives 330; null, empty or whitespace-only gives 329.
        /// </summary>
        private static void CheckPathEntryPresent(ref int state, ref int exitKind, ref int exitState, ref int num3, ref string value5, HashSet<string> hashSet)
        {
            int num = ((!string.IsNullOrWhiteSpace(value5)) ? 1 : 0) * 1 + 329;
            state = num;
        }

        /// <summary>
        /// Moves straight to state 117 without touching any parameter; the null return carries no
        /// result.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> EnterErrorParsing(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref string stringValue, ref string[] array3, ref object value7, ref string text4, ref Py.GILState gilState, ref object value8, ref object object2, ref object object3, ref IEnumerator enumerator, ref object value2, ref object object4, ref string text5, ref Dictionary<string, (string, string)> dictionary, ref Regex regex2, ref IEnumerator enumerator2, ref string text6, ref string key, ref string text7, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool convertType, ref string[] parts, ref int position, ref string key2, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object object5, ref string text8, ref string text9, ref bool flag3, ref string text10, ref string name, ref List<string> names, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> names2, ref object object12, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int num6, ref string text11, ref bool flag4, ref string text12, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 117;
            return null;
        }

        /// <summary>
        /// A null pyObject2 gives 282, and an existing Python object gives 281.
        /// </summary>
        private static void CheckOutputObjectMissing(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> list2, ref object[] args, ref int num4, ref int num5, ref object boxedValue, ref Type type2, ref object object2, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object object3, ref Type type3, ref object object4, ref MethodInfo methodInfo3, ref object[] array4, ref Py.GILState gILState, ref List<PyObject> list3, ref PyDict pyDict, ref int num6, ref bool flag4, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num7, ref int num8, ref PyObject pyObject2, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            int num = ((pyObject2 == null) ? 1 : 0) * 1 + 281;
            state = num;
        }

        /// <summary>
        /// Starts walking the list that ISymbolVariableIsEqualOrSupersetOf returns for the current
        /// path part, then moves to state 695.
        /// </summary>
        private static List<string> BeginEntryExpansion(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref string searchPath, ref List<string> entries, ref HashSet<string> seenEntries, ref string[] pathParts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // List<string>.Enumerator is a struct, so it is stored through the ref parameter.
            // Later steps must advance that same ref'd value, because MoveNext on a copy would not
            // move the caller's enumerator.
            List<string>.Enumerator enumerator2 = codeIDEPythonComponent.ISymbolVariableIsEqualOrSupersetOf(part).GetEnumerator();
            enumerator = enumerator2;
            state = 695;
            return null;
        }

        /// <summary>
        /// Sets exitKind 6 and exitState 459 and nothing else; the reader and the other locals are
        /// left as they are, and the false return carries no result.
        /// </summary>
        private static bool LeaveReadBlock(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value, ref byte[] bytes, ref IsSubclassOfIgnoreReturn requirement, ref Version value2, ref int num2, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref RhinoDoc activeDoc, ref GH_Document ghDocument, ref PyObject obj, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, GH_IReader reader)
        {
            exitKind = 6;
            exitState = 459;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Branches on whether funcDescEntry has an AssemblyReferenceEntryAptca value: non-null
        /// gives 537 and null gives 536. The method itself always returns null.
        /// </summary>
        private static CodeIDEPythonComponent.fVersionedIsBrowserDisplay CheckRequirementVersion(ref int state, ref int exitKind, ref int exitState, ref getIsReEntrantNoCodeDownload funcDescEntry, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object value7, ref PyRuntimeInfo product, ref PyRuntimeInfo return4, ref PyRuntimeInfo return3, ref DefaultInterpolatedStringHandler content2, ref string text11, ref DefaultInterpolatedStringHandler content3, CodeIDEPythonComponent.IsSubclassOfIgnoreReturn require, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = ((funcDescEntry.AssemblyReferenceEntryAptca != null) ? 1 : 0) * 1 + 536;
            state = num;
            return null;
        }

        /// <summary>
        /// A null enumerator3 gives 611, and an existing enumerator gives 610. The string return is
        /// always null.
        /// </summary>
        private static string CheckSecondEnumeratorMissing(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<string> list, ref string text2, ref string text3, ref object value7, ref string text4, ref List<string>.Enumerator enumerator, ref string text5, ref string[] array3, ref int num4, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref IEnumerator<string> enumerator3, ref string text8, ref string text9)
        {
            int num = ((enumerator3 == null) ? 1 : 0) * 1 + 610;
            state = num;
            return null;
        }

        /// <summary>
        /// Prepares to walk a search path by creating a fresh entries list, a set for seen entries,
        /// the split parts and a zero index, then moves to state 702.
        /// </summary>
        private static List<string> SplitSearchPath(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref string searchPath, ref List<string> entries, ref HashSet<string> seenEntries, ref string[] pathParts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The set compares ignoring case, so "C:\Py" and "C:\py" count as one member of
            // seenEntries.
            StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;
            List<string> list = new List<string>();
            entries = list;
            HashSet<string> hashSet = new HashSet<string>(stringComparer);
            seenEntries = hashSet;
            // Splitting on Path.PathSeparator (';' on Windows) with StringSplitOptions.None keeps
            // empty segments, so "C:\a;;C:\b" yields three parts with an empty middle one;
            // CheckPathEntryEmpty and CheckPathEntryPresent sort those out. A null searchPath
            // throws here.
            string[] array = searchPath.Split(Path.PathSeparator, StringSplitOptions.None);
            pathParts = array;
            // index starts at 0, so the first loop test in CheckMorePathEntries looks at the first
            // part.
            int num = 0;
            index = num;
            state = 702;
            return null;
        }

        /// <summary>
        /// Returns the whole text of the file at pythonLockFile2 as the routine's result. A missing
        /// or unreadable file makes ReadAllText throw instead of returning.
        /// </summary>
        private static string ReadOutputFile(ref int state, ref int exitKind, ref int exitState, ref object value, ref string pythonCode2, ref Process process, ref Process process2, ref Task<string> outputTask, ref Task<string> errorTask, ref string pythonLockFile, ref string pythonLockFile2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string result = File.ReadAllText(pythonLockFile2);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// HasExited true gives 325, and a process that is still running gives 324. HasExited
        /// throws InvalidOperationException when no process is associated with the object, so the
        /// process must already have been started.
        /// </summary>
        private static void CheckProcessExited(ref int state, ref int exitKind, ref int exitState, Exception ex, Process process)
        {
            int num = (process.HasExited ? 1 : 0) * 1 + 324;
            state = num;
        }

        /// <summary>
        /// A null process gives 644, and an existing one gives 643. The string return is always
        /// null.
        /// </summary>
        private static string CheckProcessMissing(ref int state, ref int exitKind, ref int exitState, Exception ex, ref Process process, ref object value, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string str2, ref string text2, ref string text3, ref string str3, ref string text4, ref IDisposable disposable)
        {
            int num = ((process == null) ? 1 : 0) * 1 + 643;
            state = num;
            return null;
        }

        /// <summary>
        /// Only sets exitKind to 0; text2, text3 and ex2 keep whatever earlier steps stored in
        /// them.
        /// </summary>
        private static void ReturnAfterError(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref string text2, ref string text3, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Prepares the disposal that a foreach over a non-generic IEnumerator needs, since such an
        /// enumerator may or may not implement IDisposable.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CheckEnumeratorDisposable(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref string stringValue, ref string[] array3, ref object value7, ref string text4, ref Py.GILState gilState, ref object value8, ref object object2, ref object object3, ref IEnumerator enumerator, ref object value2, ref object object4, ref string text5, ref Dictionary<string, (string, string)> dictionary, ref Regex regex2, ref IEnumerator enumerator2, ref string text6, ref string key, ref string text7, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool convertType, ref string[] parts, ref int position, ref string key2, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object object5, ref string text8, ref string text9, ref bool flag3, ref string text10, ref string name, ref List<string> names, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> names2, ref object object12, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int num6, ref string text11, ref bool flag4, ref string text12, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The as-cast yields null when enumerator2 is not disposable, which gives state 182; a
            // disposable one gives 181. DisposeEnumerator calls Dispose on this same field without
            // testing it, so it depends on this check.
            IDisposable disposable2 = enumerator2 as IDisposable;
            disposable = disposable2;
            int num = ((disposable == null) ? 1 : 0) * 1 + 181;
            state = num;
            return null;
        }

        /// <summary>
        /// Converts one Python result to a CLR object and writes it to output parameter i.
        /// </summary>
        private static void SetManagedOutput(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<PyObject> GPy_In, ref List<object> dataTree_Out, ref Type type2, ref List<object> list3, ref List<PyObject>.Enumerator enumerator, ref object object2, ref object object3, PyObject pyObject, IGH_DataAccess dataAccess, int i)
        {
            // Passing typeof(object) lets pythonnet choose the CLR type of the converted value.
            // Working with a PyObject needs the Python GIL, which this step does not take itself.
            object value7 = pyObject.AsManagedObject(typeof(object));
            object3 = value7;
            // SetData stores the value on output i, so i must be a valid output index of the
            // component.
            dataAccess.SetData(i, object3);
            exitKind = 0;
        }

        /// <summary>
        /// A null pyRuntimeInfo gives 523 (step 4), and an assigned one gives 519. This test has to
        /// come before ApplyPythonHome, which reads pyRuntimeInfo without checking it.
        /// </summary>
        private static void CheckRuntimeInfoMissing(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay selection, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = ((pyRuntimeInfo == null) ? 1 : 0) * 4 + 519;
            state = num;
        }

        /// <summary>
        /// Probes one candidate name from the List&lt;string&gt; enumerator through
        /// getKeywordsValues, passing convertType and false and receiving a message through out.
        /// </summary>
        private static List<PyRuntimeInfo> ProbeCurrentCandidate(ref int state, ref int exitKind, ref int exitState, Exception ex, ref bool convertType, ref List<PyRuntimeInfo> list4, ref List<string>.Enumerator enumerator, ref string text7, ref string message, ref PyRuntimeInfo candidate, ref string text9, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Current is only meaningful after MoveNext has returned true on this same ref'd
            // enumerator.
            string result = enumerator.Current;
            text7 = result;
            PyRuntimeInfo pyRuntimeInfo = codeIDEPythonComponent.getKeywordsValues(text7, convertType, out message, false);
            candidate = pyRuntimeInfo;
            // A null candidate gives 529 (step 2), and a usable one gives 527. message keeps
            // whatever getKeywordsValues wrote in either case.
            int num = ((candidate == null) ? 1 : 0) * 2 + 527;
            state = num;
            return null;
        }

        /// <summary>
        /// Mirrors CheckPathEntryPresent with the test inverted: a null, empty or whitespace-only
        /// value5 gives 334, and anything else gives 333.
        /// </summary>
        private static void CheckPathEntryEmpty(ref int state, ref int exitKind, ref int exitState, ref int num3, ref string value5, HashSet<string> hashSet)
        {
            int num = (string.IsNullOrWhiteSpace(value5) ? 1 : 0) * 1 + 333;
            state = num;
        }

        /// <summary>
        /// Advances two counters together, so their difference stays fixed, then tests num5 against
        /// the count of NormalIMethodReturnMessage.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int exitKind, ref int exitState, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> list2, ref int num4, ref int num5, ref Type type2, ref IGH_Param iGH_Param, ref IGH_Param iGH_Param2, ref int num6, ref int num7, ref Type type3, ref IGH_Param iGH_Param3, ref IGH_Param iGH_Param4, ref object object2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num4++;
            num5++;
            // With a step of -9, a num5 still inside the list gives 205 and one past the end gives
            // 214. For a count of 3, moving num5 from 1 to 2 gives 205, and moving it from 2 to 3
            // gives 214.
            int num = (num5 < codeIDEPythonComponent.NormalIMethodReturnMessage.Count ? 1 : 0) * -9 + 214;
            state = num;
        }

        /// <summary>
        /// Reads the current item of the non-generic enumerator into object4, then branches on the
        /// static DictionaryNodeCondition: set gives 63 and null gives 62.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ReadCurrentMatch(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref string stringValue, ref string[] array3, ref object value7, ref string text4, ref Py.GILState gilState, ref object value8, ref object object2, ref object object3, ref IEnumerator enumerator, ref object object4, ref object value2, ref string text5, ref Dictionary<string, (string, string)> dictionary, ref Regex regex2, ref IEnumerator enumerator2, ref string text6, ref string key, ref string text7, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool convertType, ref string[] parts, ref int position, ref string key2, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object object5, ref string text8, ref string text9, ref bool flag3, ref string text10, ref string name, ref List<string> names, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> names2, ref object object12, ref object value9, ref IEnumerator enumerator3, ref object object10, ref int num6, ref string text11, ref bool flag4, ref string text12, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Current is only valid after a MoveNext on enumerator that returned true.
            object object11 = enumerator.Current;
            object4 = object11;
            int num = ((CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.DictionaryNodeCondition != null) ? 1 : 0) * 1 + 62;
            state = num;

            return null;
        }

        /// <summary>
        /// Picks one runtime from pyRuntimeInfos. Each runtime is paired with a Version, the pairs
        /// are filtered by funcDescEntry's predicate and sorted ascending by the key from a static
        /// selector, and the first pair is mapped back to its runtime.
        /// </summary>
        private static CodeIDEPythonComponent.fVersionedIsBrowserDisplay SelectLowestMatchingRuntime(ref int state, ref int exitKind, ref int exitState, ref getIsReEntrantNoCodeDownload funcDescEntry, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object value7, ref PyRuntimeInfo product, ref PyRuntimeInfo return2, ref PyRuntimeInfo return3, ref DefaultInterpolatedStringHandler content, ref string text10, ref DefaultInterpolatedStringHandler content2, CodeIDEPythonComponent.IsSubclassOfIgnoreReturn require, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // FirstOrDefault yields null for an empty list or when no pair passes the filter.
            // OrderBy is stable, so candidates with equal keys keep their list order. A null
            // pyRuntimeInfos makes Enumerable.Select throw ArgumentNullException.
            PyRuntimeInfo pyRuntimeInfo = Enumerable.FirstOrDefault(
                Enumerable.Select<UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.NotAlt<CodeIDEPythonComponent.PyRuntimeInfo, Version>, CodeIDEPythonComponent.PyRuntimeInfo>(
                    Enumerable.OrderBy<UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.NotAlt<CodeIDEPythonComponent.PyRuntimeInfo, Version>, Version>(
                        Enumerable.Where<UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.NotAlt<CodeIDEPythonComponent.PyRuntimeInfo, Version>>(
                            Enumerable.Select<CodeIDEPythonComponent.PyRuntimeInfo, UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.NotAlt<CodeIDEPythonComponent.PyRuntimeInfo, Version>>(pyRuntimeInfos, CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.ReturnTypeCustomAttributesAssemblyDefaultAliasAttribute),
                            funcDescEntry.ComSourceInterfacesAttributeSequentialLayout),
                        CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.TaskExecuteIFormattable),
                    CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.AllowEventSourceOverrideAuthorizationRule));
            // The chosen runtime goes back through return3, with the method itself returning null.
            // A null choice gives state 545, and a found runtime gives 544.
            return3 = pyRuntimeInfo;
            int num = ((return3 == null) ? 1 : 0) * 1 + 544;
            state = num;
            return null;
        }

        /// <summary>
        /// Points pythonnet at the chosen runtime's home folder, then branches on SysPath: null or
        /// empty gives 517, and anything else gives 516.
        /// </summary>
        private static void ApplyPythonHome(ref int state, ref int exitKind, ref int exitState, ref CodeIDEPythonComponent.fVersionedIsBrowserDisplay selection, ref object value, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // pythonnet reads PythonHome when the engine starts, so this assignment only matters
            // before initialization. pyRuntimeInfo must be non-null here.
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            int num = ((string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 516);
            state = num;
        }

        /// <summary>
        /// Loop test over the split parts with a step of -10: an index inside the array gives 693,
        /// and one at the end gives 703. For three parts, indexes 0, 1 and 2 give 693 and index 3
        /// gives 703. An empty search path still splits into one empty part, so the body runs once.
        /// </summary>
        private static List<string> CheckMorePathEntries(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value7, ref string searchPath, ref List<string> entries, ref HashSet<string> seenEntries, ref string[] pathParts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = ((index < pathParts.Length ? 1 : 0) * -10 + 703);
            state = num;
            return null;
        }

        /// <summary>
        /// Supplies an already finished task through task, then sets exitKind 5 and exitState 499.
        /// The method's own return is always null, so callers must read task rather than the return
        /// value.
        /// </summary>
        private static Task SetCompletedTask(ref int state, ref int exitKind, ref int exitState, Exception ex, ref object value, ref bool hasActiveScore, ref Task task, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            task = Task.CompletedTask;
            exitKind = 5;
            exitState = 499;
            return null;
        }

        /// <summary>
        /// Hands back the dictionary built by earlier steps as the result, setting exitKind 0; a
        /// null dictionary passes through unchanged.
        /// </summary>
        private static Dictionary<string, object> ReturnDictionary(ref int state, ref int exitKind, ref int exitState, ref Dictionary<string, object> dictionary, ref object value)
        {
            Dictionary<string, object> result = dictionary;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Returns the errLines list as the routine's result with exitKind 0. It is the same list
        /// instance that earlier steps filled.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> ReturnErrorLines(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref string stringValue, ref string[] array3, ref object value7, ref string text4, ref Py.GILState gilState, ref object value8, ref object object2, ref object object3, ref IEnumerator enumerator, ref object value2, ref object object4, ref string text5, ref Dictionary<string, (string, string)> dictionary, ref Regex regex2, ref IEnumerator enumerator2, ref string text6, ref string key, ref string text7, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool convertType, ref string[] parts, ref int position, ref string key2, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object object5, ref string text8, ref string text9, ref bool flag3, ref string text10, ref string name, ref List<string> names, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> names2, ref object object12, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int num6, ref string text11, ref bool flag4, ref string text12, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> result = errLines;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Moves straight to state 573 without touching process, regex or the enumerator; the null
        /// return carries no result.
        /// </summary>
        private static string EnterOutputParsing(ref int state, ref int exitKind, ref int exitState, Exception ex, ref Process process, ref object value7, ref Regex regex, ref IEnumerator enumerator, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            state = 573;
            return null;
        }

        /// <summary>
        /// Disposes the enumerator that CheckEnumeratorDisposable found to be disposable, then sets
        /// exitKind 4.
        /// </summary>
        private static List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> DisposeEnumerator(ref int state, ref int exitKind, ref int exitState, Exception ex, ref List<WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> errLines, ref string stringValue, ref string[] array3, ref object value7, ref string text4, ref Py.GILState gilState, ref object value8, ref object object2, ref object object3, ref IEnumerator enumerator, ref object object4, ref object value2, ref string text5, ref Dictionary<string, (string, string)> dictionary, ref Regex regex2, ref IEnumerator enumerator2, ref string text6, ref string key, ref string text7, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool convertType, ref string[] parts, ref int position, ref string key2, ref Match match, ref int index1, ref int index2, ref int index3, ref int index4, ref object object5, ref string text8, ref string text9, ref bool flag3, ref string text10, ref string name, ref List<string> names, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> names2, ref object object12, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int num6, ref string text11, ref bool flag4, ref string text12, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // disposable must be non-null here, which depends on CheckEnumeratorDisposable having
            // taken its non-null branch first.
            disposable.Dispose();
            exitKind = 4;
            return null;
        }
    }
}
