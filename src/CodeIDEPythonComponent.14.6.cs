/*
 * Holds static step routines for the Python-scripting component. Each routine does at most a small
 * piece of work and then records where control goes next by writing into the shared ref counters
 * num1, num2 or num3. The other ref parameters carry the state of a larger routine, so a value one
 * step stores, such as an enumerator, a disposable, a split line array or a Python object, is what
 * a later step reads. Most branches are written as a base constant plus 0 or 1 from a single test,
 * so the two outcomes differ by one. The steps cover Python runtime lookup, script-text parsing
 * setup, Python calls, bounding-box results, enumerator and Python-object disposal, and the
 * component's Grasshopper exposure.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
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
        /// Releases the List&lt;PyObject&gt; enumerator held in param9 and then writes num2 = 3.
        /// The enumerator is a struct passed by ref, so Dispose acts on the caller's own copy
        /// rather than on a local duplicate; a by-value copy would leave the caller's enumerator
        /// undisposed. No other parameter is read.
        /// </summary>
        private static void ASCIIByteArraygetExceptionMessage(ref int num1, ref int num2, ref int num3, Exception param4, ref List<PyObject> param5, ref List<object> param6, ref Type param7, ref List<object> param8, ref List<PyObject>.Enumerator param9, ref object param10, ref object param11, PyObject param12, IGH_DataAccess param13, int param14)
        {
            param9.Dispose();
            // The same code 3 is written after the PyDict disposal in
            // SetAllDateTimePatternsEventResetMode and by LogSwitchMatchAllVersions.
            num2 = 3;
        }

        /// <summary>
        /// Chooses the next step from whether the component's GetAddMethodBaseType member is set. A
        /// non-null value gives num1 = 460 and null gives 461. Nothing else in the long parameter
        /// list is read or written.
        /// </summary>
        private static void GetSizeHasFlag(ref int num1, ref int num2, ref int num3, Exception param4, ref string param5, ref string param6, ref Py.GILState param7, ref object param8, ref object param9, ref PyModule param10, ref RhinoDoc param11, ref GH_Document param12, ref PyObject param13, ref Exception param14, CodeIDEPythonComponent param15) => num1 = (param15.GetAddMethodBaseType != null ? 0 : 1) + 460;

        private static bool AssignPrimaryResolveMethodHandle(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref string param5,
          ref string param6,
          ref HashSet<string> param7,
          ref Py.GILState param8,
          ref object param9,
          ref object param10,
          ref object param11,
          ref object param12,
          ref System.Collections.IEnumerator param13,
          ref object param14,
          ref System.Collections.IEnumerator param15,
          ref object param16,
          ref string param17,
          ref IDisposable param18,
          ref int param19,
          ref string param20,
          ref bool param21,
          ref string param22,
          CodeIDEPythonComponent param23)
        {
            // Invokes a cached dynamic call-site delegate with param10 and param6 and keeps the
            // resulting object in param12. The call site must already exist, because Target is
            // read directly from the static holder and a null holder would throw
            // NullReferenceException.
            param12 = CodeIDEPythonComponent.DispatchMessagegetOffsetHigh.CLRIPropertyValueImplgetOutputBlockSize.Target((CallSite)CodeIDEPythonComponent.DispatchMessagegetOffsetHigh.CLRIPropertyValueImplgetOutputBlockSize, param10, param6);
            // Tests a second cached call site: null gives num1 = 319 and an existing one gives
            // 320.
            num1 = (CodeIDEPythonComponent.DispatchMessagegetOffsetHigh.GetValueDirectIEvidenceFactory == null ? 0 : 1) + 319;
            // The false return is constant and carries no outcome; only num1 tells the caller what
            // happened in this step.
            return false;
        }

        private static void CMSFILEHASHALGORITHMMDDateTimeStyles(
          ref int num1,
          ref int num2,
          ref int num3,
          ref string param4,
          bool param5,
          CodeIDEPythonComponent.PyRuntimeInfo param6)
        {
            // Fetches a string from the parameterless helper VARFLAGFBINDABLEMLangDecoder into
            // param4. The flag param5 and the runtime info param6 are not consulted.
            param4 = VARFLAGFBINDABLEMLangDecoder();
            // A null or empty result selects 584, and any non-empty string selects 585.
            num1 = (string.IsNullOrEmpty(param4) ? 0 : 1) + 584;
        }

        private static string IsPublicgetMemberAccess(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<string> param5,
          ref string param6,
          ref string param7,
          ref object param8,
          ref string param9,
          ref List<string>.Enumerator param10,
          ref string param11,
          ref string[] param12,
          ref int param13,
          ref string param14,
          ref IEnumerator<string> param15,
          ref string param16,
          ref IEnumerator<string> param17,
          ref string param18,
          ref string param19)
        {
            // Takes the candidate string from param18; a null value here makes the EndsWith call
            // below throw NullReferenceException.
            string s = param18;
            // The three-character suffix is assembled in a fresh char array, and that array is
            // also stored in param8, so the caller sees it after this step returns.
            object obj = (object)new char[3];
            param8 = obj;
            ((char[])param8)[0] = (char)(253U ^ 211U);
            ((char[])param8)[1] = (char)(199U ^ 183U);
            ((char[])param8)[2] = (char)(130U ^ 251U);
            // string.EndsWith(string) compares using the current culture, not ordinally, so the
            // match can depend on culture rules for these characters.
            int num4 = s.EndsWith(new string((char[])param8)) ? 1 : 0;
            // A suffix match gives num1 = 642 and no match gives 641; the multiplier 1 leaves the
            // 0 or 1 unchanged.
            num1 = 1 * num4 + 641;
            return (string)null;
        }

        private static bool CreateLinkGetRuntimeFieldHandleFromMetadataToken(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref string param5,
          ref string param6,
          ref HashSet<string> param7,
          ref Py.GILState param8,
          ref object param9,
          ref object param10,
          ref object param11,
          ref object param12,
          ref System.Collections.IEnumerator param13,
          ref object param14,
          ref System.Collections.IEnumerator param15,
          ref object param16,
          ref string param17,
          ref IDisposable param18,
          ref int param19,
          ref string param20,
          ref bool param21,
          ref string param22,
          CodeIDEPythonComponent param23)
        {
            // Ends this path with a false result and num2 = 0. num1 and num3 keep whatever values
            // they already had.
            bool flag = false;
            num2 = 0;
            return flag;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo DecoderFallbackBufferTargetTypeToken(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref Process param6,
          ref string param7,
          ref string param8,
          ref DefaultInterpolatedStringHandler param9,
          ref CodeIDEPythonComponent.PyRuntimeInfo param10,
          ref string[] param11,
          ref CodeIDEPythonComponent.PyRuntimeInfo param12,
          ref string param13,
          ref string param14,
          ref Exception param15,
          ref string param16,
          string param17,
          bool param18,
          bool param19)
        {
            // Joins the runtime's PythonLib folder with its VersionDll file name and stores the
            // full path in param14. This throws NullReferenceException if param12 is null, and
            // ArgumentNullException if either property is null.
            param14 = Path.Combine(param12.PythonLib, param12.VersionDll);
            // The existence test reads the path already held in param13, not the one just built.
            // An existing file selects 752 and a missing one selects 753. File.Exists returns
            // false rather than throwing on a null or invalid path.
            num1 = (File.Exists(param13) ? 0 : 1) + 752;
            // The null return is not the runtime result; only num1 carries the outcome of this
            // step.
            return (CodeIDEPythonComponent.PyRuntimeInfo)null;
        }

        private static string CreatorGroupSidgetDisplayName(
          ref int num1,
          ref int num2,
          ref int num3,
          ref object param4,
          ref string param5,
          ref Process param6,
          ref Process param7,
          ref Task<string> param8,
          ref Task<string> param9,
          ref string param10,
          ref string param11,
          CodeIDEPythonComponent param12)
        {
            // Reads ExitCode of the process in param7. This throws InvalidOperationException if
            // the process has not exited yet, so this step only works after the process has
            // finished. Exit code 0 selects 376, and any non-zero code, for example 1, selects
            // 375.
            num1 = (param7.ExitCode != 0 ? 0 : 1) + 375;
            return (string)null;
        }

        private static string EndOffsetgetKeyPair(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref Process param5,
          ref object param6,
          ref Regex param7,
          ref System.Collections.IEnumerator param8,
          ref string param9,
          ref string param10,
          ref string param11,
          ref string param12,
          ref string param13,
          ref string param14,
          ref IDisposable param15)
        {
            // Copies param12 into param13, then writes both num2 = 4 and num3 = 683. This and
            // IEnumSTOREASSEMBLYFILERemotingIdentityIDGuid are the only routines here that set
            // num3.
            param13 = param12;
            num2 = 4;
            num3 = 683;
            return (string)null;
        }

        private static void getEventHandleIntPtrStringFreezingAttribute(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param6,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param7,
          ref object[] param8,
          ref int param9,
          ref int param10,
          ref object param11,
          ref Type param12,
          ref object param13,
          ref MethodInfo param14,
          ref object[] param15,
          ref MethodInfo param16,
          ref object param17,
          ref Type param18,
          ref object param19,
          ref MethodInfo param20,
          ref object[] param21,
          ref Py.GILState param22,
          ref List<PyObject> param23,
          ref PyDict param24,
          ref int param25,
          ref bool param26,
          ref PyTuple param27,
          ref PyObject param28,
          ref PyTuple param29,
          ref int param30,
          ref int param31,
          ref PyObject param32,
          ref PythonException param33,
          ref Exception param34,
          CodeIDEPythonComponent param35,
          IGH_DataAccess param36)
        {
            // Does nothing but write num2 = 0; none of its 36 parameters is read.
            num2 = 0;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> GenerateEvidenceObjectManager(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // Prepares line-by-line parsing of the text in param17. An empty dictionary that maps
            // a name to a (Type, Call) pair goes into param25, and the flag param26 starts false.
            param25 = new Dictionary<string, (string, string)>();
            param26 = false;
            // Splits on '\n' alone, so Windows line endings leave a trailing '\r' on each line.
            // For example, "a\r\nb" becomes ["a\r", "b"], and later matching must tolerate that. A
            // null param17 throws NullReferenceException here.
            param27 = param17.Split('\n');
            // The line index param28 starts at 0 so the scan begins with the first element of
            // param27. The following num1 = 88 moves on with no condition.
            param28 = 0;
            num1 = 88;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ArgumentOutOfRangeBiggerThanCollectionPermissionType(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // Copies the current element of the non-generic enumerator param20 into param43.
            // MoveNext must already have returned true, because Current is undefined before the
            // first MoveNext and after the end of the sequence.
            object obj = param20.Current;
            param43 = obj;
            // A null static member selects 117 and a set one selects 118; only num1 is written.
            num1 = (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.EncodingInfoVTCY == null ? 0 : 1) + 117;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ReturnTypeCustomAttributesgetHasEmbeddedSource(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // Keeps param20 as an IDisposable in param24 when the enumerator implements it. An
            // enumerator with IDisposable gives num1 = 142, and one without gives 143 while
            // leaving param24 null. getDayOfYearUnSafeCharBuffer calls param24.Dispose() with no
            // null check, so it must only run when param24 holds an object.
            IDisposable disposable = param20 as IDisposable;
            param24 = disposable;
            num1 = (disposable != null ? 0 : 1) + 142;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static void SetAllDateTimePatternsEventResetMode(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param6,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param7,
          ref object[] param8,
          ref int param9,
          ref int param10,
          ref object param11,
          ref Type param12,
          ref object param13,
          ref MethodInfo param14,
          ref object[] param15,
          ref MethodInfo param16,
          ref object param17,
          ref Type param18,
          ref object param19,
          ref MethodInfo param20,
          ref object[] param21,
          ref Py.GILState param22,
          ref List<PyObject> param23,
          ref PyDict param24,
          ref int param25,
          ref bool param26,
          ref PyTuple param27,
          ref PyObject param28,
          ref PyTuple param29,
          ref int param30,
          ref int param31,
          ref PyObject param32,
          ref PythonException param33,
          ref Exception param34,
          CodeIDEPythonComponent param35,
          IGH_DataAccess param36)
        {
            // Disposes the PyDict in param24 and writes num2 = 3. param24 must be non-null here,
            // or this line throws NullReferenceException.
            param24.Dispose();
            num2 = 3;
        }

        private static void opGreaterThanOrEqualsetPercentPositivePattern(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref ToolStripMenuItem param6,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo> param7,
          ref ToolStripMenuItem param8,
          ref ToolStripMenuItem param9,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator param10,
          ref CodeIDEPythonComponent.PyRuntimeInfo param11,
          ref CodeIDEPythonComponent.getDomainIdentityIConstructionCallMessage param12,
          CodeIDEPythonComponent param13,
          ToolStripDropDown param14)
        {
            // An empty runtime list in param7 selects 44 and a non-empty list selects 45. Count is
            // read directly, so param7 must not be null.
            num1 = (param7.Count == 0 ? 0 : 1) + 44;
        }

        private static bool PolicyLevelTypeSignal(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref string param5,
          ref string param6,
          ref HashSet<string> param7,
          ref Py.GILState param8,
          ref object param9,
          ref object param10,
          ref object param11,
          ref object param12,
          ref System.Collections.IEnumerator param13,
          ref object param14,
          ref System.Collections.IEnumerator param15,
          ref object param16,
          ref string param17,
          ref IDisposable param18,
          ref int param19,
          ref string param20,
          ref bool param21,
          ref string param22,
          CodeIDEPythonComponent param23)
        {
            // Resets the counter param19 to 0, then tests a cached call site: null gives 341 and
            // an existing one gives 342.
            param19 = 0;
            num1 = (CodeIDEPythonComponent.DispatchMessagegetOffsetHigh.GetRuntimeEventsNumberLock == null ? 0 : 1) + 341;
            return false;
        }

        private static string PeekCharPausing(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<string> param5,
          ref string param6,
          ref string param7,
          ref object param8,
          ref string param9,
          ref List<string>.Enumerator param10,
          ref string param11,
          ref string[] param12,
          ref int param13,
          ref string param14,
          ref IEnumerator<string> param15,
          ref string param16,
          ref IEnumerator<string> param17,
          ref string param18,
          ref string param19)
        {
            // Tests the generic enumerator in param17: a non-null enumerator gives 645 and null
            // gives 646.
            num1 = (param17 != null ? 0 : 1) + 645;
            return (string)null;
        }

        private static bool getResourceLocationIsDBNull(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref string param5,
          ref string param6,
          ref HashSet<string> param7,
          ref Py.GILState param8,
          ref object param9,
          ref object param10,
          ref object param11,
          ref object param12,
          ref System.Collections.IEnumerator param13,
          ref object param14,
          ref System.Collections.IEnumerator param15,
          ref object param16,
          ref string param17,
          ref IDisposable param18,
          ref int param19,
          ref string param20,
          ref bool param21,
          ref string param22,
          CodeIDEPythonComponent param23)
        {
            // Uses the same pattern as ReturnTypeCustomAttributesgetHasEmbeddedSource, but on
            // param13 and param18. A disposable enumerator selects 351 and a non-disposable one
            // selects 352, leaving param18 null.
            IDisposable disposable = param13 as IDisposable;
            param18 = disposable;
            num1 = (disposable != null ? 0 : 1) + 351;
            return false;
        }

        private static void RuntimeTypeAllowPartiallyTrustedCallersAttribute(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          Process param5)
        {
            // The 0 or 1 outcome is doubled, so a live process in param5 gives 299 and a null
            // process gives 301. The two targets are two apart rather than one.
            num1 = (param5 != null ? 0 : 1) * 2 + 299;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> LdlocaSReuseSlot(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // A null static member selects 95 and a set one selects 96. None of the 55 parameters
            // is read.
            num1 = (CodeIDEPythonComponent.setInheritedMuiResourceTypeIdStringEntry.setTextStoreTransactionData == null ? 0 : 1) + 95;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static void LogSwitchMatchAllVersions(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param6,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param7,
          ref object[] param8,
          ref int param9,
          ref int param10,
          ref object param11,
          ref Type param12,
          ref object param13,
          ref MethodInfo param14,
          ref object[] param15,
          ref MethodInfo param16,
          ref object param17,
          ref Type param18,
          ref object param19,
          ref MethodInfo param20,
          ref object[] param21,
          ref Py.GILState param22,
          ref List<PyObject> param23,
          ref PyDict param24,
          ref int param25,
          ref bool param26,
          ref PyTuple param27,
          ref PyObject param28,
          ref PyTuple param29,
          ref int param30,
          ref int param31,
          ref PyObject param32,
          ref PythonException param33,
          ref Exception param34,
          CodeIDEPythonComponent param35,
          IGH_DataAccess param36)
        {
            // Writes num2 = 3 without disposing anything. SetAllDateTimePatternsEventResetMode has
            // the same parameter list and writes the same code after disposing param24.
            num2 = 3;
        }

        private static void ConfigIdRuntimeImageVersion(
          ref int num1,
          ref int num2,
          ref int num3,
          string param4,
          Dictionary<string, object> param5,
          string param6)
        {
            // The test is inverted compared with most steps here: null, empty or whitespace-only
            // param4 selects 12, and any other text selects 11. For example, "  " gives 12 and "x"
            // gives 11. param5 and param6 are not read.
            num1 = (string.IsNullOrWhiteSpace(param4) ? 1 : 0) + 11;
        }

        private static bool IEnumSTOREASSEMBLYFILERemotingIdentityIDGuid(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref PyObject param5,
          ref Py.GILState param6,
          ref PyObject param7,
          ref object param8,
          ref BoundingBox param9,
          ref object param10,
          ref bool param11,
          ref BoundingBox param12,
          CodeIDEPythonComponent param13)
        {
            // Stores the box from param9 as the result in param12 and sets the success flag
            // param11 to true. BoundingBox is a struct, so param12 receives an independent copy.
            param12 = param9;
            param11 = true;
            // Writes num2 = 3 and num3 = 415 together. The constant false return carries nothing;
            // the result lives in param11 and param12.
            num2 = 3;
            num3 = 415;
            return false;
        }

        private static bool BestFitUseAssemToObject(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref PyObject param5,
          ref Py.GILState param6,
          ref PyObject param7,
          ref object param8,
          ref BoundingBox param9,
          ref object param10,
          ref bool param11,
          ref BoundingBox param12,
          CodeIDEPythonComponent param13)
        {
            // Returns param11 as the boolean result, so it is true only after a step such as
            // IEnumSTOREASSEMBLYFILERemotingIdentityIDGuid has set the flag. Otherwise it returns
            // whatever value param11 held before. Also writes num2 = 0.
            bool flag = param11;
            num2 = 0;
            return flag;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getDayOfYearUnSafeCharBuffer(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // Disposes the enumerator saved in param24 and writes num2 = 4. This throws
            // NullReferenceException when param24 is null, which is the case when the enumerator
            // did not implement IDisposable.
            param24.Dispose();
            num2 = 4;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static bool NumDatesepProcessorArchitecture(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref PyObject param5,
          ref Py.GILState param6,
          ref PyObject param7,
          ref object param8,
          ref BoundingBox param9,
          ref object param10,
          ref bool param11,
          ref BoundingBox param12,
          CodeIDEPythonComponent param13)
        {
            // Calls the Python object param5 with an empty argument array and keeps the returned
            // PyObject in param7. Python.Runtime calls like this must run while the GIL is held,
            // and an error raised on the Python side surfaces as a PythonException.
            PyObject pyObject = param5.Invoke(new PyObject[0]);
            param7 = pyObject;
            // Moves on with no condition via num1 = 405.
            num1 = 405;
            return false;
        }

        private static void GetHashFromAssemblyFileGetCultureInfoByIetfLanguageTag(
          ref int num1,
          ref int num2,
          ref int num3,
          ref CodeIDEPythonComponent.setNInamegetTotalSeconds param4,
          ref object param5,
          ref DefaultInterpolatedStringHandler param6,
          CodeIDEPythonComponent param7)
        {
            // A null or empty SysPath on the runtime info selects 552, and a populated SysPath
            // selects 551. None of the method's own parameters is read.
            num1 = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) + 551;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo ElementDeclGetTypeAttr(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref Process param6,
          ref string param7,
          ref string param8,
          ref DefaultInterpolatedStringHandler param9,
          ref CodeIDEPythonComponent.PyRuntimeInfo param10,
          ref string[] param11,
          ref CodeIDEPythonComponent.PyRuntimeInfo param12,
          ref string param13,
          ref string param14,
          ref Exception param15,
          ref string param16,
          string param17,
          bool param18,
          bool param19)
        {
            // The flag param18 alone picks the branch: true gives 757 and false gives 758.
            num1 = (param18 ? 0 : 1) + 757;
            return (CodeIDEPythonComponent.PyRuntimeInfo)null;
        }

        private static void GCHandleCodeBase(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref ToolStripMenuItem param6,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo> param7,
          ref ToolStripMenuItem param8,
          ref ToolStripMenuItem param9,
          ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator param10,
          ref CodeIDEPythonComponent.PyRuntimeInfo param11,
          ref CodeIDEPythonComponent.getDomainIdentityIConstructionCallMessage param12,
          CodeIDEPythonComponent param13,
          ToolStripDropDown param14)
        {
            // Moves on with no condition via num1 = 48; no parameter is read.
            num1 = 48;
        }

        private static List<string> IsolationInteropFUNCFLAGFDISPLAYBIND(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<string> param5,
          ref bool param6,
          ref string param7,
          ref object param8,
          ref IEnumerator<string> param9,
          ref string param10,
          ref string param11,
          ref string param12)
        {
            // Returns the list gathered in param5 as the routine's result and writes num2 = 0. An
            // empty list is returned as is.
            List<string> stringList = param5;
            num2 = 0;
            return stringList;
        }

        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> setChannelInfoPermission(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> param5,
          ref string param6,
          ref string[] param7,
          ref object param8,
          ref string param9,
          ref Py.GILState param10,
          ref object param11,
          ref object param12,
          ref object param13,
          ref System.Collections.IEnumerator param14,
          ref object param15,
          ref object param16,
          ref string param17,
          ref Dictionary<string, (string Type, string Call)> param18,
          ref Regex param19,
          ref System.Collections.IEnumerator param20,
          ref string param21,
          ref string param22,
          ref string param23,
          ref IDisposable param24,
          ref Dictionary<string, (string Type, string Call)> param25,
          ref bool param26,
          ref string[] param27,
          ref int param28,
          ref string param29,
          ref Match param30,
          ref int param31,
          ref int param32,
          ref int param33,
          ref int param34,
          ref object param35,
          ref string param36,
          ref string param37,
          ref bool param38,
          ref string param39,
          ref string param40,
          ref List<string> param41,
          ref object param42,
          ref object param43,
          ref object param44,
          ref object param45,
          ref List<string> param46,
          ref object param47,
          ref object param48,
          ref System.Collections.IEnumerator param49,
          ref object param50,
          ref int param51,
          ref string param52,
          ref bool param53,
          ref string param54,
          CodeIDEPythonComponent param55)
        {
            // Starts a new, empty result list in param5 before any checks, so later steps always
            // have a list to add to.
            List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> callMessageList = new List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>();
            param5 = callMessageList;
            // Takes the component's script location from GetScriptFilePath and keeps it in param6.
            string scriptFilePath = param55.GetScriptFilePath();
            param6 = scriptFilePath;
            // An existing script file selects 56 and a missing one selects 55. File.Exists returns
            // false instead of throwing for a null, empty or malformed path, so all of those cases
            // take the 55 branch.
            num1 = (File.Exists(param6) ? 1 : 0) + 55;
            return (List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>)null;
        }

        private static bool CodePageEncodingTYPEFLAGFREVERSEBIND(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref byte[] param6,
          ref CodeIDEPythonComponent.FullGetDirectoryRoot param7,
          ref Version param8,
          ref int param9,
          ref Task param10,
          ref TaskAwaiter param11,
          ref Py.GILState param12,
          ref PyModule param13,
          ref RhinoDoc param14,
          ref GH_Document param15,
          ref string param16,
          ref PyObject param17,
          ref Exception param18,
          CodeIDEPythonComponent param19,
          GH_IReader param20)
        {
            // param9 equal to 1 selects 481 and any other value, including 0, selects 480. The
            // reader param20 is not used in this step.
            num1 = (param9 == 1 ? 1 : 0) + 480;
            return false;
        }

        private static List<string> TYPEDESCGetCurFile(
          ref int num1,
          ref int num2,
          ref int num3,
          Exception param4,
          ref object param5,
          ref string param6,
          ref List<string> param7,
          ref HashSet<string> param8,
          ref string[] param9,
          ref int param10,
          ref string param11,
          ref List<string>.Enumerator param12,
          ref string param13,
          CodeIDEPythonComponent param14)
        {
            // Disposes the List<string> enumerator in param12, a struct passed by ref so the
            // caller's copy is the one disposed, then writes num2 = 4.
            param12.Dispose();
            num2 = 4;
            return (List<string>)null;
        }

        private static GH_Exposure TimeZoneAsInt(ref int num1, ref int num2, ref int num3)
        {
            // GH_Exposure.tertiary places the component in the third group of its panel on the
            // Grasshopper toolbar.
            GH_Exposure ghExposure = GH_Exposure.tertiary;
            num2 = 0;
            return ghExposure;
        }

        private static void getHashValueSetShadowCopyFiles(
          ref int num1,
          ref int num2,
          ref int num3,
          CodeIDEPythonComponent param4)
        {
            // Runs the instance method AssemblyDescriptionAttributeTypeDependencyAttribute on the
            // component in param4, then writes num2 = 0. An exception from that call propagates
            // before num2 is written.
            param4.AssemblyDescriptionAttributeTypeDependencyAttribute();
            num2 = 0;
        }
    }
}
