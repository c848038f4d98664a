/*
 * These are the single steps of larger routines in the Python script component. Each step does one
 * small piece of work and then reports through three shared ref ints: `state` holds the number of
 * the next step, and `exitCode` and `exitTarget` mark a leave or a jump. The steps cover several
 * jobs: moving Python lists to Grasshopper outputs, walking regex matches into a type-hint
 * dictionary, going through string and object enumerators and disposing them, converting preview
 * arguments, checking Python runtime info, and reading native ANSI strings. Branch steps pick the
 * next state without an `if` on the jump, using `(condition ? 1 : 0) * step + base`. Most steps
 * return `default`, so their real output travels through the ref parameters or the component's
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Turns one Python value into a .NET list of `PyObject` items and picks the next step
        /// based on whether that list is empty.
        /// </summary>
        private static void ConvertPythonListStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<PyObject> items, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject pyValue, IGH_DataAccess m, int n)
        {
            // The value is wrapped as a `PyList` and its items are copied into a new
            // `List<PyObject>` with LINQ, so later steps can index and enumerate it without
            // touching the Python sequence again. An empty list sets state 289 (0*1+289), and a
            // list with any items sets 290.
            List<PyObject> converted = (from x in new PyList(pyValue) select x).ToList(); items = converted; int hasItems; if (items.Count == 0) hasItems = 0; else { hasItems = 1; } int next = hasItems * 1 + 289; state = next;
        }

        /// <summary>
        /// Advances a position through a string array and tells the caller whether another element
        /// remains.
        /// </summary>
        private static string AdvanceArrayIndexStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<string> e, ref string f, ref string g, ref dynamic h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] values, ref int index, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s) { { 
	// The index is incremented before it is compared, so the first call moves from the starting
	// index to the next one. For example, with three values and index 1, the index becomes 2,
	// which is in range, so state is 1*-21+652 = 631. On the next call it becomes 3, which is out
	// of range, so state is 652. The returned string is always null.
	int nextIndex = index + 1; index = nextIndex; int next = (index < values.Length ? 1 : 0) * -21 + 652; state = next; string result = default; return result; } }

        /// <summary>
        /// Writes a finished list of values to one Grasshopper output parameter.
        /// </summary>
        private static void SetOutputListStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> values, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess access, int index)
        {
            // `SetDataList` places every item of `values` on the output at `index` as one list.
            // Setting `exitCode` to 0 ends the step without changing `state`.
            access.SetDataList(index, values); exitCode = 0;
        }


        /// <summary>
        /// Sets `hasArgument` from whether the argument at `index` is non-null, then branches on
        /// the matching parameter's `IsOptional`: optional gives state 244 and required gives 243.
        /// The same `index` is used into both `arguments` and `parameters`, so both must have at
        /// least `index + 1` entries, or the lookup throws.
        /// </summary>
        private static void CheckInputArgumentStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref dynamic e, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref dynamic[] arguments, ref int i, ref int j, ref dynamic k, ref Type l, ref dynamic m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref dynamic q, ref Type r, ref dynamic s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int index, ref bool hasArgument, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        { bool present = arguments[index] != null; hasArgument = present; { int next = (parameters[index].IsOptional ? 1 : 0) * 1 + 243; state = next; } }

        /// <summary>
        /// Calls `MoveNext` on the enumerator, so `Current` is only valid for the next step when it
        /// returned true. Another item sets state 322 (1*-27+349), and an exhausted enumerator sets
        /// 349. The returned bool is always false.
        /// </summary>
        private static bool MoveNextItemStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref dynamic i, ref dynamic j, ref dynamic k, ref object l, ref IEnumerator enumerator, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        { { int next = (enumerator.MoveNext() ? 1 : 0) * -27 + 349; state = next; bool result = default; return result; } }

        /// <summary>
        /// Checks whether a Python runtime record carries a DLL path.
        /// </summary>
        private static bool CheckDllPathStep(ref int state, ref int exitCode, ref int exitTarget, ref dynamic d, ref Version e, ref Version f, ref string g, PyRuntimeInfo runtime)
        {
            // A null or empty `PythonDllPath` sets state 772, and any other text sets 771. An
            // empty path and a missing path take the same branch.
            int next = (string.IsNullOrEmpty(runtime.PythonDllPath) ? 1 : 0) * 1 + 771; state = next;
            // The bool result is always the default, false, because only `state` carries the
            // decision.
            bool result = default; return result;
        }

        /// <summary>
        /// Disposes the enumerator that was cast to `IDisposable` and sets `exitCode` to 1.
        /// `disposable` must be non-null here. `CastEnumeratorToDisposableStep` sends a null cast
        /// to a different state so that this step is not reached with null.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> DisposeMatchEnumeratorStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { disposable.Dispose(); exitCode = 1; { List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } }

        /// <summary>
        /// Reads the name at `index` into `name` and branches on whether any type hints were
        /// collected. If `typeHints` has entries, state is ((1 - 1) * -1 * 2) + 187 = 187. If it is
        /// empty, state is ((0 - 1) * -1 * 2) + 187 = 189. `index` must be below `names.Count`.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ReadNameAtIndexStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> typeHints, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> names, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int index, ref string name, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { string current = names[index]; name = current; { int next = ((typeHints.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 187; state = next; List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } }

        /// <summary>
        /// Stores the string under `key` in the dynamic value dictionary, replacing any earlier
        /// value for the same key instead of throwing on a duplicate. It then sets `exitCode` to 0.
        /// </summary>
        private static void StoreStringValueStep(ref int state, ref int exitCode, ref int exitTarget, string value, Dictionary<string, dynamic> values, string key)
        { values[key] = value; exitCode = 0; }

        /// <summary>
        /// Branches on whether the static
        /// `PtrToStringUnigetMaxStackSize.MessageDataAsymmetricSignatureDeformatter` has been
        /// assigned. Null gives state 128 and a non-null value gives 129. This reads shared static
        /// state, not anything in the parameters.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CheckCachedValueStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { int hasValue; if (PtrToStringUnigetMaxStackSize.MessageDataAsymmetricSignatureDeformatter == null) hasValue = 0; else { hasValue = 1; } int next = hasValue * 1 + 128; state = next; List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; }

        /// <summary>
        /// Leaves the menu-building routine by setting `exitCode` 5 with `exitTarget` 51, and
        /// leaves `state` as it was.
        /// </summary>
        private static void LeaveMenuBuildStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref dynamic e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref AddXmlElementFullDateTimePattern l, CodeIDEPythonComponent m, ToolStripDropDown n)
        { exitCode = 5; exitTarget = 51; }

        /// <summary>
        /// `List&lt;string&gt;.Enumerator` is a struct, so it is passed by ref. That way `Dispose`
        /// acts on the caller's own enumerator and not on a copy. The step then sets `exitCode` to
        /// 3.
        /// </summary>
        private static string DisposeListEnumeratorStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<string> e, ref string f, ref string g, ref dynamic h, ref string i, ref List<string>.Enumerator enumerator, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        { enumerator.Dispose(); exitCode = 3; { string result = default; return result; } }

        /// <summary>
        /// Only sets `exitCode` to 1 to leave the input-parsing routine. It changes no state and
        /// disposes nothing.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ExitInputParsingStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { exitCode = 1; { List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } }

        /// <summary>
        /// Returns the `PythonCartoon2` bitmap from the project resources as the component icon,
        /// with `exitCode` 0.
        /// </summary>
        private static Bitmap GetIconStep(ref int state, ref int exitCode, ref int exitTarget)
        { Bitmap icon = Properties.Resources.PythonCartoon2; exitCode = 0; return icon; }

        /// <summary>
        /// Clears three of the component's cached fields to null in one step, so none of them keeps
        /// an old reference after the clear, and then sets `exitCode` to 0.
        /// </summary>
        private static void ClearPythonStateStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Py.GILState e, CodeIDEPythonComponent component)
        { component.MaxDefinedTrimFlush = null; component.orderablePartitionerSourceDefaultCategory = null; component.TypeLibImporterFlagsNullableEqualityComparer = null; exitCode = 0; }

        /// <summary>
        /// Returns the same `names` list reference, not a copy, and sets `exitCode` 0. Changes the
        /// caller makes to the returned list are seen by anything else holding `names`.
        /// </summary>
        private static List<string> ReturnNameListStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref dynamic e, ref string f, ref List<string> names, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        { List<string> result = names; exitCode = 0; return result; }

        /// <summary>
        /// Jumps unconditionally to state 172 and does no other work.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> JumpToParsingStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { state = 172; { List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } }

        /// <summary>
        /// Branches on the static `pyRuntimeInfo`: null gives state 6 and a non-null value gives 7.
        /// The two ref parameters are left untouched and the returned dictionary is null.
        /// </summary>
        private static Dictionary<string, dynamic> CheckRuntimeInfoStep(ref int state, ref int exitCode, ref int exitTarget, ref Dictionary<string, dynamic> d, ref dynamic e)
        { int hasRuntime; if (pyRuntimeInfo == null) hasRuntime = 0; else { hasRuntime = 1; } int next = hasRuntime * 1 + 6; state = next; { Dictionary<string, dynamic> result = default; return result; } }

        /// <summary>
        /// Checks the static `SwapMethodBodySEPMonthSuff.RequiredBitEVENTFILTERDESCRIPTOR`. Null
        /// gives state 326 and a non-null value gives 327.
        /// </summary>
        private static bool CheckCachedFlagStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref dynamic i, ref dynamic j, ref dynamic k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        { int hasValue; if (SwapMethodBodySEPMonthSuff.RequiredBitEVENTFILTERDESCRIPTOR == null) hasValue = 0; else { hasValue = 1; } int next = hasValue * 1 + 326; state = next; { bool result = default; return result; } }

        /// <summary>
        /// Leaves the filtering loop with `exitCode` 4 and `exitTarget` 719. It returns a null
        /// list, so the collected names are not passed back through this step's return value.
        /// </summary>
        private static List<string> LeaveFilterLoopStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<string> e, ref bool f, ref string g, ref dynamic h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        { exitCode = 4; exitTarget = 719; { List<string> result = default; return result; } }

        /// <summary>
        /// Jumps unconditionally to state 669.
        /// </summary>
        private static string JumpToProcessOutputStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Process e, ref dynamic f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        { state = 669; { string result = default; return result; } }

        /// <summary>
        /// Takes the current regex match and copies its capture groups 1, 2 and 3 into `name`,
        /// `typeName` and `access`. It then records the pair (typeName, access) under `name`. An
        /// indexer assignment is used, so a name that matches twice keeps the pair from its last
        /// match. The enumerator is advanced in the same step: another match sets state 75
        /// (1*-2+77), and no further match sets 77. The cast to `Match` expects `Current` to be a
        /// valid match, which requires that the previous `MoveNext` returned true.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ReadTypeHintMatchStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> typeHints, ref Regex s, ref System.Collections.IEnumerator matches, ref string name, ref string typeName, ref string access, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { Match match = (Match)matches.Current; string first = match.Groups[1].Value; name = first; string second = match.Groups[2].Value; typeName = second; string third = match.Groups[3].Value; access = third; { typeHints[name] = new ValueTuple<string, string>(typeName, access); { int next = (matches.MoveNext() ? 1 : 0) * -2 + 77; state = next; List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } } }

        /// <summary>
        /// Tries to view the match enumerator as `IDisposable`. A successful cast sets state 194,
        /// which leads on to disposal. A null result sets state 195, so the dispose steps are never
        /// handed null.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CastEnumeratorToDisposableStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator enumerator, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { IDisposable asDisposable = enumerator as IDisposable; disposable = asDisposable; int isMissing; if (disposable != null) isMissing = 0; else { isMissing = 1; } int next = isMissing * 1 + 194; state = next; List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; }

        /// <summary>
        /// Checks the static `pyRuntimeInfo` for the label. A non-null value gives state 552, and
        /// null gives 556 (1*4+552).
        /// </summary>
        private static void CheckRuntimeForLabelStep(ref int state, ref int exitCode, ref int exitTarget, ref AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION d, ref dynamic e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        { int isMissing; if (pyRuntimeInfo != null) isMissing = 0; else { isMissing = 1; } int next = isMissing * 4 + 552; state = next; }

        /// <summary>
        /// Restores the deserialised file content first and the dependencies second, then sets the
        /// `EnvoySinksSecurityPermissionAttribute` flag to true. The flag is only set once both
        /// restore calls have returned without throwing.
        /// </summary>
        private static void RestoreStateStep(ref int state, ref int exitCode, ref int exitTarget, ref dynamic d, CodeIDEPythonComponent component)
        { component.RestoreDeserialisedFileContent(); component.RestoreDependencies(); component.EnvoySinksSecurityPermissionAttribute = true; exitCode = 0; }

        /// <summary>
        /// `Marshal.PtrToStringAnsi` copies a zero-terminated ANSI string from native memory into a
        /// managed string, and a zero pointer gives null. A null or empty result sets state 594
        /// (1*7+587), and any text sets 587.
        /// </summary>
        private static string ReadAnsiStringStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref uint e, ref uint f, ref nint pointer, ref string text, ref string i, ref dynamic j, ref string k)
        { string value = Marshal.PtrToStringAnsi(pointer); text = value; int next = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 587; state = next; string result = default; return result; }

        /// <summary>
        /// Leaves the output loop with `exitCode` 3 and `exitTarget` 617, without storing a line.
        /// `CopyOutputLineStep` uses the same `exitCode` but a different `exitTarget` when it does
        /// capture a line.
        /// </summary>
        private static string LeaveOutputLoopStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Process e, ref dynamic f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        { exitCode = 3; exitTarget = 617; { string result = default; return result; } }

        /// <summary>
        /// Casts the output-line enumerator to `IDisposable`. A non-null result sets state 609 and
        /// null sets 610, so only a real disposable reaches disposal.
        /// </summary>
        private static string CastOutputEnumeratorStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Process e, ref dynamic f, ref Regex g, ref System.Collections.IEnumerator enumerator, ref string i, ref string j, ref string k, ref IDisposable disposable)
        { IDisposable asDisposable = enumerator as IDisposable; disposable = asDisposable; int isMissing; if (disposable != null) isMissing = 0; else { isMissing = 1; } int next = isMissing * 1 + 609; state = next; string result = default; return result; }

        /// <summary>
        /// Only sets `exitCode` to 0. Nothing is written to the dictionary in this step.
        /// </summary>
        private static void FinishStoreStep(ref int state, ref int exitCode, ref int exitTarget, string d, Dictionary<string, dynamic> e, string f)
        { exitCode = 0; }

        /// <summary>
        /// Converts the Grasshopper preview arguments to a Python object with `ToPython` and stores
        /// it in `pyArgs`. It then moves unconditionally to state 424, where the converted object
        /// is used.
        /// </summary>
        private static bool ConvertPreviewArgsStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Py.GILState e, ref PyObject pyArgs, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs args)
        { PyObject converted = args.ToPython(); { pyArgs = converted; state = 424; { bool result = default; return result; } } }

        /// <summary>
        /// A null or empty `path` sets state 624, and any other path sets 623. Both missing and
        /// blank paths take the same branch.
        /// </summary>
        private static string CheckPathEmptyStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<string> e, ref string f, ref string path, ref dynamic h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        { int next = (string.IsNullOrEmpty(path) ? 1 : 0) * 1 + 623; state = next; string result = default; return result; }

        /// <summary>
        /// Checks whether the component holds a preview callable in `GroupsSymLanguageVendor`.
        /// Present gives state 419, and missing gives 421 (1*2+419).
        /// </summary>
        private static bool CheckPreviewFunctionStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent component, PyObject j, IGH_PreviewArgs k)
        { int isMissing; if (component.GroupsSymLanguageVendor != null) isMissing = 0; else { isMissing = 1; } int next = isMissing * 2 + 419; state = next; bool result = default; return result; }

        /// <summary>
        /// Keeps the current process output line as the result in `output`, then leaves the loop
        /// with `exitCode` 3 and `exitTarget` 618. Only the first line that reaches this step is
        /// kept before the loop is left.
        /// </summary>
        private static string CopyOutputLineStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Process e, ref dynamic f, ref Regex g, ref System.Collections.IEnumerator h, ref string line, ref string j, ref string output, ref IDisposable l)
        { string current = line; output = current; exitCode = 3; exitTarget = 618; { string result = default; return result; } }

        /// <summary>
        /// Releases the type-hint match enumerator after its loop ends and sets `exitCode` to 1.
        /// `disposable` must already have been checked as non-null by the cast step.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> DisposeTypeHintEnumeratorStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref dynamic h, ref string i, ref Py.GILState j, ref dynamic k, ref dynamic l, ref dynamic m, ref System.Collections.IEnumerator n, ref dynamic o, ref dynamic p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref dynamic ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref dynamic ap, ref dynamic aq, ref dynamic ar, ref dynamic @as, ref List<string> at, ref dynamic au, ref dynamic av, ref System.Collections.IEnumerator aw, ref dynamic ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        { disposable.Dispose(); exitCode = 1; { List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = default; return result; } }

        /// <summary>
        /// Appends `name` to `names` without checking for duplicates, so the same name can appear
        /// more than once. It then returns that same list with `exitCode` 0.
        /// </summary>
        private static List<string> AddNameStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref List<string> names, ref bool f, ref string g, ref dynamic h, ref IEnumerator<string> i, ref string j, ref string name, ref string l)
        { names.Add(name); { List<string> result = names; exitCode = 0; return result; } }

        /// <summary>
        /// Checks whether a `Py.GILState` has been acquired. Holding one gives state 433, and null
        /// gives 434. The path that releases the interpreter lock depends on this check.
        /// </summary>
        private static bool CheckGilStateStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref Py.GILState gil, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        { int isMissing; if (gil != null) isMissing = 0; else { isMissing = 1; } int next = isMissing * 1 + 433; state = next; bool result = default; return result; }

        /// <summary>
        /// Creates a new `DISPPARAMSGBDecoder`, stores `selection` in its
        /// `MethodImplAttributesSafeLsaPolicyHandle` field, and fetches the runtime list from
        /// `LeaseTimeSerializedArg`. It then branches on the count: no runtimes gives state 567 and
        /// one or more gives 568. Reading `Count` requires the returned list to be non-null.
        /// </summary>
        private static AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION CollectRuntimesStep(ref int state, ref int exitCode, ref int exitTarget, ref DISPPARAMSGBDecoder closure, ref List<PyRuntimeInfo> runtimes, ref dynamic f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, ShouldExitCurrentIterationDriveFormat selection, CodeIDEPythonComponent component)
        { DISPPARAMSGBDecoder created = new DISPPARAMSGBDecoder(); closure = created; closure.MethodImplAttributesSafeLsaPolicyHandle = selection; List<PyRuntimeInfo> found = component.LeaseTimeSerializedArg(); runtimes = found; int hasRuntimes; if (runtimes.Count == 0) hasRuntimes = 0; else { hasRuntimes = 1; } int next = hasRuntimes * 1 + 567; state = next; { AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION result = default; return result; } }

        /// <summary>
        /// Returns the component's `UCOMIMonikerMetadataImport` string as it stands, which may be
        /// null, with `exitCode` 0.
        /// </summary>
        private static string GetScriptTextStep(ref int state, ref int exitCode, ref int exitTarget, ref dynamic d, ref string e, CodeIDEPythonComponent component)
        { string text = component.UCOMIMonikerMetadataImport; exitCode = 0; return text; }

        /// <summary>
        /// Disposing a Python.NET `PyObject` releases its reference to the underlying Python
        /// object, so `pyObject` must not be used after this step. The step then sets `exitCode` to
        /// 3.
        /// </summary>
        private static bool DisposePreviewObjectStep(ref int state, ref int exitCode, ref int exitTarget, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject pyObject, ref dynamic h, ref BoundingBox i, ref dynamic j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        { pyObject.Dispose(); exitCode = 3; { bool result = default; return result; } }
    }
}
