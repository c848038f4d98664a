/*
 * Each static method below carries out one small step of the Python component's work and reports
 * where control goes next. It does this either by writing a state number into nextState, or by
 * setting exitKind (sometimes with exitTarget) to leave the sequence. Locals such as the GIL
 * state, enumerators, script text and Python objects are passed in as ref parameters, so a value
 * written in one step is seen by whichever step runs next. Branches are arithmetic: a condition
 * becomes 0 or 1 and is then scaled and offset into the next state number. The steps touch the
 * script path, the component's input parameters, a shared runtime-info field and Python.NET
 * objects. Some acquire or release the Python GIL, so the state numbers they emit fix the order
 * they must run in.
 */
#pragma warning disable CS1587

using System;
using System.Collections.Concurrent;
using Grasshopper.Kernel;
using System.Collections;
using System.Collections.Generic;
using Grasshopper.Kernel.Types;
using Rhino.Runtime;
using Rhino;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Grasshopper;
using Python.Runtime;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
using PyEnv;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Linq;
using GH_IO.Types;
using System.Diagnostics;
using static GhostWriter.src.configureProps;
using static GhostWriter.src.descendantCancellationTokens;
using static GhostWriter.src.getInstancesgetUnicodeEncoded;


#pragma warning restore CS1587

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the file name of the process module the enumerator currently points at and
        /// branches on whether it is empty. The enumerator must already have been advanced, and its
        /// current item must be a ProcessModule, or the cast throws.
        /// </summary>
        private static string getConsistencyGuaranteegetRedirectedGuid(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref Process e, ref object f, ref Regex g, ref IEnumerator moduleEnumerator, ref string moduleFileName, ref string j, ref string k, ref IDisposable l)
        {
            string fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            moduleFileName = fileName;
            // The emptiness test picks the next state: a null or empty file name gives 1*2+370 =
            // 372, while any other name gives 370.
            int next = (string.IsNullOrEmpty(moduleFileName) ? 1 : 0) * 2 + 370;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the component's message field equals a string built from a
        /// zero-length char array. The array is also handed back through boxedChars.
        /// </summary>
        private static string IFieldInfoUnrestrictedIsolatedStorage(ref int nextState, ref int exitKind, ref int exitTarget, ref object boxedChars, ref string e, CodeIDEPythonComponent component)
        {
            string message = component.setInitializationFlagsSmuggledMethodCallMessage;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            boxedChars = boxed;
            int flag;
            if (message != new string(emptyChars)) flag = 0; else
            {
                flag = 1;
            }

            // Equal strings set flag 1 and give state 16; differing strings give 15.
            int next = flag * 1 + 15;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Does nothing but send control to state 64 and return the default empty list; none of its
        /// ref arguments are touched.
        /// </summary>
        private static List<GuestMemberAccessMask> FieldOnTypeBuilderInstantiationVARKIND(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string varLine, string replPrefix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string varLine, string replPrefix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            nextState = 64;
            List<GuestMemberAccessMask> result = default;
            return result;
        }

        /// <summary>
        /// Ends the sequence with exit kind 3 and returns null, leaving every ref argument
        /// unchanged.
        /// </summary>
        private static string getAllowUnassignedsetEnabled(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            exitKind = 3;
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends the sequence with exit kind 6, leaving the GIL state and the document references
        /// alone.
        /// </summary>
        private static void RsaFullsetFirstDayOfWeek(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent component)
        {
            exitKind = 6;
        }

        /// <summary>
        /// Ends the sequence with exit kind 0; the process argument is not used.
        /// </summary>
        private static void WriteArrayGetNestedTypes(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, Process process)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Writes the Python result pyResult back through the component helper, using the
        /// data-access object and index argument 0, then leaves with exit kind 4 and target 280.
        /// The exit target is only written alongside exit kind 4 or 5 in these steps.
        /// </summary>
        private static void EndGetResponseheadLow(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject pyResult, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            component.IsFieldDefTokenIsAppContainer(dataAccess, 0, pyResult);
            exitKind = 4;
            exitTarget = 280;
        }

        /// <summary>
        /// Tests whether a candidate file path exists on disk. File.Exists returns false rather
        /// than throwing for a null or malformed path, so those cases take the "not found" branch.
        /// </summary>
        private static void GetDrivesPrefixref(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string e, ref string f, ref string candidatePath, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent component)
        {
            // An existing file gives state 25; a missing file gives 24.
            int next = (System.IO.File.Exists(candidatePath) ? 1 : 0) * 1 + 24;
            nextState = next;
        }

        /// <summary>
        /// Turns the found flag into the next state without changing any other argument: true gives
        /// 480, false gives 479.
        /// </summary>
        private static PyRuntimeInfo DeploymentMetadataMaximumAgeUnitNestedPublic(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref bool found, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent component)
        {
            int next = (found ? 1 : 0) * 1 + 479;
            nextState = next;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Converts the dynamic value through the delegate stored in a shared holder, stores the
        /// result in convertedValue, and then branches on whether a second shared field has been
        /// set.
        /// </summary>
        private static List<GuestMemberAccessMask> BuiltinPreWindowsCompatibleAccessSidValue(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string varLine, string replPrefix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string varLine, string replPrefix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object dynamicValue, ref object aq, ref object convertedValue, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            // The holder object itself is passed as the delegate's first argument, ahead of the
            // value being converted.
            object value = LIBFLAGSGetStringAndRelease.scodeIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS.Target(LIBFLAGSGetStringAndRelease.scodeIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS, dynamicValue);
            convertedValue = value;
            int flag;
            if (LIBFLAGSGetStringAndRelease.setAsIntReturnType == null) flag = 0; else
            {
                flag = 1;
            }

            // A null second field gives 118; a non-null field gives 119.
            int next = flag * 1 + 118;
            nextState = next;
            List<GuestMemberAccessMask> result = default;
            return result;
        }

        /// <summary>
        /// Derives the directory of the component's script file. The branch checks for a blank
        /// result, which covers GetDirectoryName returning null for a root path or a path with no
        /// directory part.
        /// </summary>
        private static string PARAMFLAGFHASDEFAULTUnsafeRegisterWaitForSingleObject(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string scriptDirectory, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent component)
        {
            string directoryName = System.IO.Path.GetDirectoryName(component.GetScriptFilePath());
            scriptDirectory = directoryName;
            // A null, empty or whitespace directory gives state 613; a usable directory gives 612.
            int next = (string.IsNullOrWhiteSpace(scriptDirectory) ? 1 : 0) * 1 + 612;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends the sequence with exit kind 3 and makes no changes to the Python or reflection
        /// arguments.
        /// </summary>
        private static void ModifiersWindowTop(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Checks whether the input parameter at inputIndex has exactly the expected runtime type.
        /// Subclasses count as a mismatch, because the test is type equality. inputIndex must be a
        /// valid position in Params.Input, or the indexer throws.
        /// </summary>
        private static void PerfContextsNewID(ref int nextState, ref int exitKind, ref int exitTarget, ref List<GuestMemberAccessMask> d, ref List<GuestMemberAccessMask> e, ref int inputIndex, ref int g, ref Type expectedType, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            int flag;
            if (component.Params.Input[inputIndex].GetType() != expectedType) flag = 0; else
            {
                flag = 1;
            }

            // A mismatch gives state 198 and an exact match gives 199.
            int next = flag * 1 + 198;
            nextState = next;
        }

        /// <summary>
        /// Ends the sequence with exit kind 3 and returns the default list.
        /// </summary>
        private static List<GuestMemberAccessMask> FoundYMDPatternFlagGetStringBuilder(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string varLine, string replPrefix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string varLine, string replPrefix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            List<GuestMemberAccessMask> result = default;
            return result;
        }

        /// <summary>
        /// Branches only on whether the shared static pyRuntimeInfo field has been populated;
        /// neither ref argument is read or written.
        /// </summary>
        private static Dictionary<string, object> ITrackingHandlerFindTokenByIndex(ref int nextState, ref int exitKind, ref int exitTarget, ref Dictionary<string, object> d, ref object e)
        {
            int flag;
            if (pyRuntimeInfo == null) flag = 0; else
            {
                flag = 1;
            }

            // A null field gives state 4; a set field gives 5.
            int next = flag * 1 + 4;
            nextState = next;
            Dictionary<string, object> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the sequence with exit kind 5 and exit target 503, returning no runtime info.
        /// </summary>
        private static PyRuntimeInfo SetBufferSizeConstructionLevelActivator(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            exitTarget = 503;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Starts the component's assembly-resolving task and keeps it in resolveTask, so a later
        /// step can wait on it if it is still running.
        /// </summary>
        private static void TotalMillisecondsCleanupWorkList(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref Task resolveTask, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent component)
        {
            Task task = component.getResolvedAssembliesGetValue();
            resolveTask = task;
            // A task that has already completed gives state 220; a task still running gives 219.
            int next = (resolveTask.IsCompleted ? 1 : 0) * 1 + 219;
            nextState = next;
        }

        /// <summary>
        /// Releases the Python GIL held in gil and then leaves with exit kind 5. Disposing it here
        /// ends the hold taken when the GIL was acquired, so this step must not run before that
        /// acquisition.
        /// </summary>
        private static bool setTextRightCtrlPressed(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref int e, ref object f, ref Task g, ref TaskAwaiter h, ref Py.GILState gil, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader reader, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitKind = 5;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Advances a loop index over the component's list field and decides whether to continue.
        /// </summary>
        private static void DarkGrayCipherMode(ref int nextState, ref int exitKind, ref int exitTarget, ref List<GuestMemberAccessMask> d, ref List<GuestMemberAccessMask> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int index, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            int incremented = index + 1;
            index = incremented;
            // The index is incremented before the test. For a list of 3, index 2 becomes 3, 3 < 3
            // is false, and control goes to 214; while the index is still below the count it goes
            // to 1*-9+214 = 205.
            int next = (index < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -9 + 214;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether a Python value is null: non-null gives state 269, and null gives
        /// 270.
        /// </summary>
        private static void PrivateImplementationDetailsInternalStore(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject pyValue, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int flag;
            if (pyValue != null) flag = 0; else
            {
                flag = 1;
            }

            int next = flag * 1 + 269;
            nextState = next;
        }

        /// <summary>
        /// Sends control to state 498 without inspecting any argument.
        /// </summary>
        private static PyRuntimeInfo setCancellationTokenDictionaryBase(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent component)
        {
            nextState = 498;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Ends the sequence with exit kind 0.
        /// </summary>
        private static void setPartialTrustVisibilityLevelNameCache(ref int nextState, ref int exitKind, ref int exitTarget, ref string d, ref bool e, ref string f, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Disposes the Python dictionary and then leaves with exit kind 3. pyDict must be non-null
        /// here, or Dispose throws.
        /// </summary>
        private static void modeBitFieldEnumToString(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict pyDict, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            pyDict.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Returns the component's message field directly and exits with kind 0. It is the only
        /// step here whose return value is not the default.
        /// </summary>
        private static string LongLengthSyncRoot(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string e, CodeIDEPythonComponent component)
        {
            string message = component.setInitializationFlagsSmuggledMethodCallMessage;
            exitKind = 0;
            return message;
        }

        /// <summary>
        /// Branches on whether a shared static field has been set: null gives state 574, and
        /// non-null gives 575.
        /// </summary>
        private static bool MethodSpecAppendData(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            int flag;
            if (HSVersionAdded.TokenRestrictedDeviceClaimAttributessetIsApplicationTrustedToRun == null) flag = 0; else
            {
                flag = 1;
            }

            int next = flag * 1 + 574;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the shared runtime info names a Python executable. pyRuntimeInfo must
        /// already be non-null, since its PythonExe property is read without a check.
        /// </summary>
        private static string UCOMIPersistFileUCOMIEnumConnections(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent component)
        {
            int flag;
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) flag = 0; else
            {
                flag = 1;
            }

            // A blank executable path gives state 610; a set path gives 611.
            int next = flag * 1 + 610;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances the enumerator by one item and branches on whether an item was available.
        /// </summary>
        private static bool FUNCFLAGFSOURCEGetDaysInMonth(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator enumerator, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            // When MoveNext returns true the state is 1*-4+581 = 577, which processes the item.
            // When the enumeration is exhausted it stays at 581.
            int next = (enumerator.MoveNext() ? 1 : 0) * -4 + 581;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the Python dictionary exists: non-null gives state 282, and null
        /// gives 283.
        /// </summary>
        private static void getDeploymentManifestBytesIsTypeRef(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict pyDict, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int flag;
            if (pyDict != null) flag = 0; else
            {
                flag = 1;
            }

            int next = flag * 1 + 282;
            nextState = next;
        }

        /// <summary>
        /// Leaves the sequence with exit kind 4 and exit target 444, returning null.
        /// </summary>
        private static string getCalendarTypegetDateTimeFormat(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            exitKind = 4;
            exitTarget = 444;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop test over the component's list field, without changing the index.
        /// </summary>
        private static void AppDomainSetupgetOaepHashAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref object e, ref List<GuestMemberAccessMask> f, ref List<GuestMemberAccessMask> g, ref object[] h, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // While the index is below the count the state is 1*-12+250 = 238. Once the index
            // reaches the count it becomes 250, so an empty list goes straight to 250.
            int next = (index < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -12 + 250;
            nextState = next;
        }

        /// <summary>
        /// Loads the script file at scriptPath, joins its lines into one text, and takes the Python
        /// GIL before moving to state 45. ReadAllLines throws if the file is missing or unreadable,
        /// so the GIL is only taken once the text has been read.
        /// </summary>
        private static List<GuestMemberAccessMask> IgnoreSectGetDeclaredNestedType(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<GuestMemberAccessMask> e, ref string scriptPath, ref string[] lines, ref object separatorBox, ref string scriptText, ref Py.GILState gil, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string varLine, string replPrefix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string varLine, string replPrefix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            string[] readLines = System.IO.File.ReadAllLines(scriptPath);
            lines = readLines;
            // The separator is a one-element char array whose single character is set below. The
            // array is also boxed into separatorBox, so the write through the box changes the same
            // array used by the join.
            char[] separatorChars = new char[1];
            object boxed = separatorChars;
            separatorBox = boxed;
            ((char[])separatorBox)[0] = unchecked((char)(171u ^ 161u));
            // The joined text uses that one character between lines and adds none after the last
            // line; a file with no lines yields a zero-length string.
            string joined = string.Join(new string(separatorChars), lines);
            scriptText = joined;
            // The GIL state goes back to the caller through gil, and the GIL stays held until that
            // state is disposed.
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            nextState = 45;
            List<GuestMemberAccessMask> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a shared static field has been set: null gives state 78, and
        /// non-null gives 79.
        /// </summary>
        private static List<GuestMemberAccessMask> DebuggerStepThroughAttributeTraceSynchronousWorkBegin(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<GuestMemberAccessMask> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string varLine, string replPrefix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string varLine, string replPrefix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent component)
        {
            int flag;
            if (LIBFLAGSGetStringAndRelease.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALInstallDeployment == null) flag = 0; else
            {
                flag = 1;
            }

            int next = flag * 1 + 78;
            nextState = next;
            List<GuestMemberAccessMask> result = default;
            return result;
        }

        /// <summary>
        /// Branches on the static rhinoPyPath field: a null or empty path gives state 330, and any
        /// other value gives 329.
        /// </summary>
        private static void PercentSymbolsetInputEncoding(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref string e, ref ReasonSafeBuffer f, ref DefaultInterpolatedStringHandler g, CodeIDEPythonComponent component)
        {
            int next = (string.IsNullOrEmpty(rhinoPyPath) ? 1 : 0) * 1 + 329;
            nextState = next;
        }

        /// <summary>
        /// Sends control to state 596 without inspecting any argument.
        /// </summary>
        private static bool TryDequeueIfTranslate(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent component)
        {
            nextState = 596;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a string enumerator exists: non-null gives state 414, and null gives
        /// 415.
        /// </summary>
        private static string ThreadInterruptedExceptionMuiResourceMapResourceTypeIdIntSize(ref int nextState, ref int exitKind, ref int exitTarget, Exception caughtException, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> enumerator, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            int flag;
            if (enumerator != null) flag = 0; else
            {
                flag = 1;
            }

            int next = flag * 1 + 414;
            nextState = next;
            string result = default;
            return result;
        }
    }
}
