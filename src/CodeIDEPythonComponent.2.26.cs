/*
 * Holds the single steps of a Python-scripting Grasshopper component's routines, written as a
 * state machine over locals passed by ref. Most step methods do one small action and then do one
 * of three things: put the next block number in state, set mode and target to send control to a
 * named block, or set mode 0 and return the routine's result. Branch steps turn a condition into a
 * 0 or 1 and scale and offset it, so the block numbers they pick are spread over the routines. The
 * steps read the component's parameters, read input trees through reflection, walk enumerators and
 * message lists, check the Python engine and scope, choose a runtime by version, and pass process
 * output along.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Text.Json.Nodes;

using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;

using GH_IO.Serialization;

using Python.Runtime;
using System.Text.RegularExpressions;

using ScriptItem = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Splits source into lines and branches on whether any lines came back; it only sets lines
        /// and state and returns no result of its own.
        /// </summary>
        private static bool SplitSourceStep(ref int state, ref int mode, ref int target, Exception d, ref List<string> lines, ref object f, ref string g, ref bool h, ref Exception i, string source, CodeIDEPythonComponent k)
        {
            lines = GetStringAndReleaseCMSSECTIONIDEVENTMAPSECTION(source);
            // An empty list gives 0 + 407 = 407 and a non-empty list gives 1 + 407 = 408, so the
            // empty case has its own block.
            state = (lines.Count == 0 ? 0 : 1) + 407;
            return default;
        }

        /// <summary>
        /// Ends an enumeration by disposing the IDisposable taken from the enumerator, then sets
        /// mode 5 and returns no list.
        /// </summary>
        private static List<ScriptItem> DisposeEnumeratorStep(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // disposable must be non-null here, because a null reference would throw; the null
            // case is sorted out before this step.
            disposable.Dispose();
            mode = 5;
            return default;
        }

        /// <summary>
        /// Reads one input parameter's data tree through reflection and stores it, then moves on to
        /// the next parameter. paramIndex runs over every parameter, while inputIndex counts only
        /// the slots that are filled, and this step advances both.
        /// </summary>
        private static void ReadInputTreeStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref List<ScriptItem> f, ref List<ScriptItem> g, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type dataType, ref object tree, ref MethodInfo getTreeMethod, ref object[] arguments, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Finds the element type for the generic tree from the current parameter's Type.
            dataType = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.getResultgetCurrencyEnglishName(component.ConnectorPunctuationReflectionOnlyLoad[paramIndex].Type);
            // Builds an empty GH_Structure of that element type so the access call has a tree of
            // matching type to fill.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(dataType));
            // Picks the first IGH_DataAccess method that matches the given predicate and closes it
            // over the element type; if none matches, FirstOrDefault returns null and
            // MakeGenericMethod throws.
            getTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.MacOSXAssemblyRegistrationFlags).MakeGenericMethod(dataType);
            // The arguments array is kept in a local because reflection writes ref or out results
            // back into the array it was given.
            arguments = new object[] { inputIndex, tree };
            // The bool the call returns is dropped; the tree is used whether or not the read
            // worked.
            _ = (bool)getTreeMethod.Invoke(access, arguments);
            // The tree is read back from arguments[1] and not from tree, so a tree replaced by the
            // call through a by-ref slot is the one stored.
            inputs[inputIndex] = arguments[1];
            // Both counters move forward by one here, so the next tree goes into the next slot and
            // the next parameter is checked.
            inputIndex = inputIndex + 1;
            paramIndex = paramIndex + 1;
            // The test uses the index after it was raised. With 3 parameters and paramIndex now 2,
            // 2 < 3 gives 1 * -12 + 262 = 250 and the loop goes on; once paramIndex reaches 3 it
            // gives 0 + 262 = 262.
            state = (paramIndex < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -12 + 262;
        }

        /// <summary>
        /// Ends its routine with false; mode 0 goes with a returned value.
        /// </summary>
        private static bool ExitWithFalseStep(ref int state, ref int mode, ref int target, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            bool result = false;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the item list has any entries.
        /// </summary>
        private static void CheckItemsStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref List<ScriptItem> f, ref List<ScriptItem> items, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A non-empty list gives 287 and an empty one gives 288.
            state = (items.Count > 0 ? 0 : 1) + 287;
        }

        /// <summary>
        /// Ends its routine by returning the component's GetInvalidPathCharsgetApplicationUrl
        /// value, with mode 0.
        /// </summary>
        private static string ReturnComponentValueStep(ref int state, ref int mode, ref int target, ref object d, ref string e, CodeIDEPythonComponent component)
        {
            string value = component.GetInvalidPathCharsgetApplicationUrl;
            mode = 0;
            return value;
        }

        /// <summary>
        /// Moves to the next runtime message and branches on whether there was one.
        /// </summary>
        private static void AdvanceMessagesStep(ref int state, ref int mode, ref int target, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // When MoveNext is true the result is -2 + 308 = 306, which handles the message; when
            // it is false the result is 308, which ends the loop. messages is passed by ref so the
            // struct enumerator's position is kept between steps.
            state = (messages.MoveNext() ? 1 : 0) * -2 + 308;
        }

        /// <summary>
        /// Returns the collected output string as its routine's result.
        /// </summary>
        private static string ReturnOutputStep(ref int state, ref int mode, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string output, ref string n, ref IDisposable o)
        {
            string result = output;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether a process object exists.
        /// </summary>
        private static string CheckProcessStep(ref int state, ref int mode, ref int target, Exception d, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // A process gives 700 and null gives 701.
            state = (process != null ? 0 : 1) + 700;
            return default;
        }

        /// <summary>
        /// Branches on whether the Python engine has already been set up.
        /// </summary>
        private static bool CheckEngineStep(ref int state, ref int mode, ref int target, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // An initialized engine gives 425 and one not yet initialized gives 424.
            state = (PythonEngine.IsInitialized ? 1 : 0) + 424;
            return default;
        }

        /// <summary>
        /// Sends control to block 148 with mode 2 and returns no list.
        /// </summary>
        private static List<ScriptItem> LeaveToBlock148Step(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            mode = 2;
            target = 148;
            return default;
        }

        /// <summary>
        /// Keeps the current line as the output and sends control to block 705 with mode 4.
        /// </summary>
        private static string CopyLineStep(ref int state, ref int mode, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string output, ref string line, ref IDisposable o)
        {
            // Later lines overwrite earlier ones, so output holds the last line that reached this
            // step.
            output = line;
            mode = 4;
            target = 705;
            return default;
        }

        /// <summary>
        /// Sends control to block 669 with mode 4 and returns no string.
        /// </summary>
        private static string JumpToBlock669Step(ref int state, ref int mode, ref int target, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            mode = 4;
            target = 669;
            return default;
        }

        /// <summary>
        /// Goes straight to block 74 through state alone; mode and target are left as they are.
        /// </summary>
        private static List<ScriptItem> GoToBlock74Step(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            state = 74;
            return default;
        }

        /// <summary>
        /// Sends control to block 704 with mode 4.
        /// </summary>
        private static string JumpToBlock704Step(ref int state, ref int mode, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            mode = 4;
            target = 704;
            return default;
        }

        /// <summary>
        /// Branches on whether the static rhinoPyPath is set.
        /// </summary>
        private static void CheckRhinoPythonPathStep(ref int state, ref int mode, ref int target, ref ModifierSymbolInvalidComObjectException d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Null gives 565 and a set path gives 566.
            state = ((rhinoPyPath == null) ? 0 : 1) + 565;
        }

        /// <summary>
        /// Branches on whether the current value is null.
        /// </summary>
        private static List<ScriptItem> CheckValueIsNullStep(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object value, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The cast to dynamic binds == at run time, so an equality operator defined on the
            // value's actual type is used. Null gives 1 * 18 + 160 = 178, and any other value
            // gives 160.
            state = ((dynamic)value == null ? 1 : 0) * 18 + 160;
            return default;
        }

        /// <summary>
        /// Looks for a Python runtime that matches the closure's predicate and branches on whether
        /// one was found.
        /// </summary>
        private static ModifierSymbolInvalidComObjectException FindRuntimeStep(ref int state, ref int mode, ref int target, ref UpdateTimergetStreamingContext closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo found, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, AtFixedrgvarg m, CodeIDEPythonComponent n)
        {
            // FirstOrDefault gives null when no runtime matches, and also when the list is empty.
            found = runtimes.FirstOrDefault(closure.CultureAwareComparergetAsUi);
            // A found runtime gives 597 and none gives 598.
            state = (found != null ? 0 : 1) + 597;
            return default;
        }

        /// <summary>
        /// Moves the enumerator on and branches on whether another element is there.
        /// </summary>
        private static List<ScriptItem> AdvanceEnumeratorStep(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator enumerator, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // True gives -4 + 171 = 167, the loop body; false gives 171, past the loop.
            state = (enumerator.MoveNext() ? 1 : 0) * -4 + 171;
            return default;
        }

        /// <summary>
        /// Branches on whether the Python call gave back a tuple.
        /// </summary>
        private static void CheckResultTupleStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref List<ScriptItem> f, ref List<ScriptItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple resultTuple, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // value is 0 when a tuple exists and 1 when it is null, so the targets are 290 and
            // 291.
            int value = (resultTuple != null) ? 0 : 1;
            state = value * 1 + 290;
        }

        /// <summary>
        /// Sends control to block 743 with mode 1 and returns no list.
        /// </summary>
        private static List<string> LeaveToBlock743Step(ref int state, ref int mode, ref int target, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            mode = 1; 
            target = 743; 
            return default;
        }

        /// <summary>
        /// Sends control to block 183 with mode 2 and returns no list.
        /// </summary>
        private static List<ScriptItem> LeaveToBlock183Step(ref int state, ref int mode, ref int target, Exception d, ref List<ScriptItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            mode = 2;
            target = 183;
            return default;
        }

        /// <summary>
        /// Checks whether the enumerator also needs disposing.
        /// </summary>
        private static bool CheckDisposableEnumeratorStep(ref int state, ref int mode, ref int target, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator enumerator, ref object p, ref string q, ref IDisposable disposable, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Enumerators that do not implement IDisposable give null here; for them the dispose
            // block is skipped.
            disposable = enumerator as IDisposable;
            // A disposable enumerator gives 359 and one that is not disposable gives 360.
            state = (disposable != null ? 0 : 1) + 359;
            return default;
        }

        /// <summary>
        /// Puts a value into the current input slot and goes to block 259; inputIndex is not raised
        /// here.
        /// </summary>
        private static void StoreInputStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref List<ScriptItem> f, ref List<ScriptItem> g, ref object[] inputs, ref int i, ref int inputIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            inputs[inputIndex] = value;
            state = 259;
        }

        /// <summary>
        /// Gets the component's CreatePermanentDynamicScope object and branches on whether it
        /// exists.
        /// </summary>
        private static bool CheckScopeStep(ref int state, ref int mode, ref int target, Exception d, ref PyObject scope, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent component)
        {
            scope = component.CreatePermanentDynamicScope;
            // A scope gives 427 and null gives 426.
            state = ((scope != null) ? 1 : 0) + 426;
            return default;
        }

        /// <summary>
        /// Ends its routine with null and mode 0.
        /// </summary>
        private static string ExitWithNullStep(ref int state, ref int mode, ref int target, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            mode = 0;
            return null;
        }

        /// <summary>
        /// Tries to parse the runtime's PythonVersion as a Version and branches on the result.
        /// </summary>
        private static bool ParseRuntimeVersionStep(ref int state, ref int mode, ref int target, ref object d, ref Version version, ref Version f, ref string g, PyRuntimeInfo runtime)
        {
            // Version.TryParse needs at least major.minor. "3.11.4" parses and gives 0 * 2 + 788 =
            // 788; "3", null or text that is not a version gives 790, and version is left at null.
            state = (Version.TryParse(runtime.PythonVersion, out version) ? 0 : 1) * 2 + 788;
            return default;
        }

        /// <summary>
        /// Ends the read routine by passing the reader to the base class's Read and returning what
        /// it returns.
        /// </summary>
        private static bool ReadBaseStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref byte[] f, ref AtFixedrgvarg g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent component, GH_IReader reader)
        {
            bool result = component.ReadThroughBase(reader); 
            mode = 0; 
            return result;
        }

        /// <summary>
        /// A static step cannot call base members, so this instance method exposes base.Read to the
        /// step above.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Sorts the current parameter as an output or an input.
        /// </summary>
        private static void CheckOutputParamStep(ref int state, ref int mode, ref int target, Exception d, ref object e, ref List<ScriptItem> f, ref List<ScriptItem> g, ref object[] h, ref int paramIndex, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            // An output parameter gives 9 + 251 = 260, which skips reading a tree for it; an input
            // gives 251, where the input is read.
            state = (component.ConnectorPunctuationReflectionOnlyLoad[paramIndex].IsOutput ? 1 : 0) * 9 + 251;
        }
    }
}
