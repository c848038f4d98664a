/*
 * These static step methods each carry out one small part of a Python-scripting component's work:
 * picking a Python runtime, checking a process and a script path, turning error text into a
 * key-to-position map, creating and relabelling Grasshopper parameters, and writing Python values
 * to outputs. They share no fields of their own. Every working value comes in and goes out through
 * `ref` parameters, so the caller's variables hold the state between steps. Each step either
 * writes the number of the next step into `state`, or sets `branch` and sometimes `resume`. The
 * value a method returns is only a placeholder (`null`, `false`, `default` or `true`), and the
 * real results are left in its `ref` arguments. Most steps turn a condition into the next step
 * number by arithmetic, as `(cond ? 0 : 1) * k + n`, so a true condition gives `n` and a false one
 * gives `n + k`.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

using Python.Runtime;

using Grasshopper.Kernel;              // GH_Component
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;

using GH_IO.Serialization;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.UI;

using Grasshopper.Kernel.Parameters; // Param_*
using Grasshopper.Kernel.Special; // GH_NumberSlider
using Grasshopper.Kernel.Types;      // GH_String

using System.Windows.Forms;
using System.Runtime.InteropServices;
using Rhino.UI.Gumball;
using System.Text.Json;
using WinFormsApp   = System.Windows.Forms.Application;
using Point = Rhino.Geometry.Point;
using Image = System.Drawing.Image;
using GhostWriter.Resources;
using Grasshopper.GUI;
using System.Runtime.CompilerServices;
using Eto.Forms;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    private static getLeaseManagerPollTimeUIFamilyCodePage MLangCodePageEncodingMemberTypes(ref int state, ref int branch, ref int resume, ref CastgetAlgorithm closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo selected, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, AggregateDictionaryPOLICYGETPRIVATEINFORMATION l, CodeIDEPythonComponent m)
    {
      // `FirstOrDefault` returns the first runtime for which the delegate held by `closure`
      // returns true. It returns null when no runtime matches or when `runtimes` is empty, and
      // throws if `runtimes` itself is null.
      selected = runtimes.FirstOrDefault(closure.getActivationDataSpecialFolder);
      // A runtime was found gives 0 * 1 + 595 = 595, and no runtime gives 1 * 1 + 595 = 596. The
      // matched runtime stays in `selected` for the steps that follow.
      state = (selected != null ? 0 : 1) * 1 + 595;
      return default;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> IsValidTagCreateFiles(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // The next step depends only on whether this static member is null: null gives 123 and
      // non-null gives 124. The `null` that is returned carries no result.
      state = (InvalidFilterCriteriaExceptiongetCondition.DataPointerPUBLICKEY == null ? 0 : 1) * 1 + 123;
      return null;
    }
    private static void AllowParenthesisTYPEFLAGFREVERSEBIND(ref int state, ref int branch, ref int resume, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
    {
      // This step does no work. It only moves on to the fixed step 317.
      state = 317;
    }
    private static void ReasonVectorToListAdapter(ref int state, ref int branch, ref int resume, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    {
      // The multiplier here is 5, not 1, so the two outcomes lie five apart. A null static
      // `PyObject` gives 234 and a non-null one gives 239.
      state = (CaptureOptionsConvertElement == (PyObject)null ? 0 : 1) * 5 + 234;
    }
    private static void IsUsedUpProvideAssemblyEvidence(ref int state, ref int branch, ref int resume, ref string path, ref bool e, ref string f, CodeIDEPythonComponent component)
    {
      // The path is compared with the component's stored string using ordinal, case-sensitive
      // comparison. A path that differs only in letter case therefore counts as different. Equal
      // gives 416 and different gives 417, and two nulls count as equal.
      state = (string.Equals(path, component.DisablePrivateReflectionAttributeGetRect, StringComparison.Ordinal) ? 0 : 1) * 1 + 416;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> UserPreferFairness(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // This follows the same pattern as the null check above, on a different static member: null
      // gives 164 and non-null gives 165.
      state = (InvalidFilterCriteriaExceptiongetCondition.getAssemblyIdentitygetUnicodeEncoded == null ? 0 : 1) * 1 + 164;
      return null;
    }
    private static string AssemblyRequestEntryFieldIdNonSerializedAttribute(ref int state, ref int branch, ref int resume, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
    {
      // A Python executable path that is null, empty or only whitespace leads to 386. Any other
      // value leads to 387. The check reads `pyRuntimeInfo`, not the `Process` or task parameters.
      state = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 386;
      return null;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> getArgsEnumRunning(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Instead of writing a step into `state`, this step sets `branch` to 5 and `resume` to 183.
      // `state` keeps whatever value it had before.
      branch = 5;
      resume = 183;
      return null;
    }
    private static void StringComparerDQ(ref int state, ref int branch, ref int resume, ref int dotIndex, ref string text, HashSet<string> f) 
    { 
      // The text is trimmed before it is searched, so a leading space in " a.b" does not move the
      // dot position. The trimmed text is written back to the caller through `ref text`.
      text = text.Trim();
      // `IndexOf` gives -1 when there is no dot. It gives 0 when the trimmed text starts with a
      // dot.
      dotIndex = text.IndexOf('.');
      // The sign flip sends a dot after the first character to 331, because (1 - 1) * -1 + 331 =
      // 331. No dot, or a dot at index 0, goes to 332, because (0 - 1) * -1 + 331 = 332. So "a.b"
      // goes to 331, while "ab" and ".b" go to 332.
      state = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 331;
    }
    private static void GetOpaqueISOEncoder(ref int state, ref int branch, ref int resume, ref getLeaseManagerPollTimeUIFamilyCodePage d, ref object e, CodeIDEPythonComponent component)
    {
      // The multiplier of 2 spaces the outcomes two apart. A non-null field gives 577 and a null
      // one gives 579.
      state = (component.RijndaelManagedTransformModeIsPrime != null ? 0 : 1) * 2 + 577;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> DirectoryNotFoundExceptionStringResultHandler(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string errorText, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> positions, ref bool found, ref string[] lines, ref int lineIndex, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // A new dictionary is made on every call, so positions from an earlier error text never
      // carry over.
      positions = new Dictionary<string, (string Line, string Column)>();
      found = false;
      // The text is split only on '\n', so Windows line endings leave a trailing '\r' on each
      // line. Text with no newline becomes a one-element array.
      lines = errorText.Split('\n');
      // `lineIndex` starts at 0 and is then compared with `lines.Length` by the loop test further
      // down.
      lineIndex = 0;
      state = 86;
      return null;
    }
    private static void GenerateDefinitionKeyDS(ref int state, ref int branch, ref int resume, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    { 
      pythonReadyThisSolve = true;
      // The ready flag is set before the check, so it is already true whatever the outcome. Here
      // the condition order is the reverse of most steps: a null `PyObject` gives 1 * 1 + 233 =
      // 234 and a non-null one gives 233.
      state = (IEnumUnknownMulticastDelegate == (PyObject)null ? 1 : 0) * 1 + 233;
    }
    private static bool EventLevelRemotingFieldCachedData(ref int state, ref int branch, ref int resume, Exception d, ref Py.GILState e, ref PyObject pyArgs, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs previewArgs)
    { 
      // The preview arguments are wrapped as a Python object through pythonnet's `ToPython` and
      // kept in `pyArgs` for the next step, 448. The returned `false` is only a placeholder.
      pyArgs = previewArgs.ToPython();
      state = 448;
      return false;
    }
    private static bool UnsafeValueTypeAttributeFriendlyName(ref int state, ref int branch, ref int resume, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      // This step only selects branch 4 and does not touch `state`.
      branch = 4;
      return false;
    }
    private static bool VerifyContextsetDemanded(ref int state, ref int branch, ref int resume, CodeIDEPythonComponent component, PyRuntimeInfo e)
    {
      // A null field gives 541 and a non-null one gives 542. The runtime argument `e` is not read.
      state = (component.RijndaelManagedTransformModeIsPrime == null ? 0 : 1) * 1 + 541;
      return false;
    }
    private static List<string> ParserInvalidOperationNoValue(ref int state, ref int branch, ref int resume, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
    {
      // This step moves on to the fixed step 755 without changing any other argument.
      state = 755;
      return null;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> AdministerIsolatedStorageByUserEndfinally(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] lines, ref int lineIndex, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // This is the test for the loop over the error lines. While `lineIndex < lines.Length` the
      // result is -7 + 87 = 80, which continues the loop. Once every line has been visited the
      // result is 87. With 3 lines, indexes 0, 1 and 2 lead to 80 and index 3 leads to 87.
      state = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
      return null;
    }
    private static void ObjectBeginDecoderFallback(ref int state, ref int branch, ref int resume, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
    {
      // The Python value is converted to a plain .NET object by pythonnet before it is written.
      // Grasshopper then receives the managed form, not the `PyObject` itself.
      value = pyValue.AsManagedObject(typeof(object));
      // `SetData` places the single value on the output at `outputIndex` for the current solve
      // iteration.
      dataAccess.SetData(outputIndex, value);
      // Setting `branch` to 0 here replaces a `state` transition.
      branch = 0;
    }
    private static void ObjectAccessRulename(ref int state, ref int branch, ref int resume, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int inputIndex, ref int paramIndex, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent component)
    {
      ((IGH_InstanceDescription)component.Params.Input[inputIndex]).Name = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
      ((IGH_InstanceDescription)component.Params.Input[inputIndex]).NickName = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
      ((IGH_InstanceDescription)component.Params.Input[inputIndex]).Description = component.getIsGenericMethodBackgroundYellow[paramIndex].Description;
      // Before this line, Name and NickName are both set from the descriptor's Name, so they
      // always end up equal. Description, Access and Optional are copied as they are. Both
      // `inputIndex` and `paramIndex` must be in range for their lists, or the indexer throws.
      // This step relabels an input that already exists rather than creating one.
      component.Params.Input[inputIndex].Access = component.getIsGenericMethodBackgroundYellow[paramIndex].Access;
      component.Params.Input[inputIndex].Optional = component.getIsGenericMethodBackgroundYellow[paramIndex].IsOptional;
      // After the input is updated the step moves on to the fixed step 211.
      state = 211;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ObfuscationAttributeDesignerNamespaceResolveEventArgs(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> positions, ref Regex t, ref IEnumerator matches, ref string key, ref string line, ref string column, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // `matches.Current` must be read only after a successful `MoveNext`. The cast assumes the
      // enumerator walks a regex match collection.
      Match match = (Match)matches.Current;
      // Groups 1 to 3 are taken by position, so the pattern must define at least three capture
      // groups. A group that did not take part in the match gives an empty string.
      key = match.Groups[1].Value;
      line = match.Groups[2].Value;
      column = match.Groups[3].Value;
      // The indexer assignment overwrites on a repeated key, so the last match for a key wins.
      // `Add` would throw on a duplicate instead.
      positions[key] = (line, column);
      // Moving to the next match decides the step. If another match exists the result is -2 + 75 =
      // 73, and if the matches are used up it is 75.
      state = (matches.MoveNext() ? 1 : 0) * -2 + 75;
      return null;
    }
    private static string setCurrencyNegativePatternDirectoryName(ref int state, ref int branch, ref int resume, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
    {
      // This step only selects branch 0 and returns a placeholder `null`.
      branch = 0;
      return null;
    }
    private static void CallConvFastcallSafeFileMappingHandle(ref int state, ref int branch, ref int resume, Exception d, Process process)
    {
      // `HasExited` throws if no process is associated with the object. An exited process gives
      // 325 and a running one gives 324.
      state = (process.HasExited ? 1 : 0) * 1 + 324;
    }
    private static void getFeatureVARFLAGFUIDEFAULT(ref int state, ref int branch, ref int resume, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
    {
      // Only branch 0 is chosen here, and none of the Python, document or module references are
      // touched.
      branch = 0;
    }
    private static List<string> HexBinaryIndexOfValue(ref int state, ref int branch, ref int resume, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
      // This step selects branch 3 and leaves `state` as it was.
      branch = 3;
      return null;
    }
    private static void EnhancedKeyUsagegetCultureInfo(ref int state, ref int branch, ref int resume, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int outputIndex, ref int paramIndex, ref Type paramType, ref IGH_Param o, ref IGH_Param param, ref object q, CodeIDEPythonComponent component)
    {
      // `paramType` must be a concrete type with a public parameterless constructor that
      // implements `IGH_Param`. Otherwise the creation or the cast throws.
      param = (IGH_Param)Activator.CreateInstance(paramType);
      ((IGH_InstanceDescription)param).Name = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
      ((IGH_InstanceDescription)param).NickName = component.getIsGenericMethodBackgroundYellow[paramIndex].Name;
      ((IGH_InstanceDescription)param).Description = component.getIsGenericMethodBackgroundYellow[paramIndex].Description;
      param.Access = component.getIsGenericMethodBackgroundYellow[paramIndex].Access;
      // Registering adds the new parameter to the end of the component's outputs.
      component.Params.RegisterOutputParam(param);
      // Both counters move forward together, which keeps each descriptor paired with the output
      // made from it.
      outputIndex = outputIndex + 1;
      paramIndex = paramIndex + 1;
      // The loop continues while descriptors remain. A continuing loop gives -9 + 224 = 215 and a
      // finished one gives 224. With 2 descriptors, the first pass leaves `paramIndex` at 1 and
      // goes to 215, and the second leaves it at 2 and goes to 224.
      state = (paramIndex < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 224;
    }

    private static void NameIdentifierTrimFree(ref int state, ref int branch, ref int resume, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref AddArrayCollectionBase m, CodeIDEPythonComponent n, ToolStripDropDown o)
    {
      // An empty runtime list gives 42 and any other count gives 43. A null list would throw here.
      state = (runtimes.Count == 0 ? 0 : 1) * 1 + 42;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> IServerResponseChannelSinkStackMaxTraceSetInfoClass(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator enumerator, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // Each call moves the enumerator forward by one. Another element gives -4 + 171 = 167, and
      // the end of the sequence gives 171.
      state = (enumerator.MoveNext() ? 1 : 0) * -4 + 171;
      return null;
    }
    private static bool getExceptionStateIsRunning(ref int state, ref int branch, ref int resume, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
    { 
      // This check always passes: it selects branch 0 and returns `true` without reading either
      // version or the runtime.
      branch = 0;
      return true;
    }
    private static bool CrSelSetRaiseMethod(ref int state, ref int branch, ref int resume, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent component)
    { 
      // Unlike most checks here, the true case gets the larger number. An existing script folder
      // gives 522 and a missing one gives 521.
      state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 521;
      return false;
    }
    private static List<string> tickNowIsEvent(ref int state, ref int branch, ref int resume, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
      // This step moves on to the fixed step 719.
      state = 719;
      return null;
    }
    private static void ConfiguredTaskAwaitableResourceManagerFoundResourceSetInCacheUnexpected(ref int state, ref int branch, ref int resume, ref int d, ref string e, HashSet<string> f)
    { branch = 0; }
    private static bool AvailableFreeSpacevalue(ref int state, ref int branch, ref int resume, Exception d, ref object e, ref byte[] f, ref AggregateDictionaryPOLICYGETPRIVATEINFORMATION g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
    { 
      // Both `branch` (4) and `resume` (518) are set, as in the earlier step that sets both. The
      // reader and buffers are left untouched.
      branch = 4;
      resume = 518;
      return false;
    }
    private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> SetHostExecutionContextAm(ref int state, ref int branch, ref int resume, Exception d, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Line, string Column)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Line, string Column)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    { 
      // This step selects branch 3 and returns a placeholder `null`.
      branch = 3;
      return null; 
    }
    private static void IsolatedStorageFilePermissionAttributegetMinutes(ref int state, ref int branch, ref int resume, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent component)
    { 
      // A non-null field gives 484 and a null one gives 485.
      state = (component.MoveFileJ != null ? 0 : 1) * 1 + 484; 
    }
    private static string ISODecoderOptionalAttribute(ref int state, ref int branch, ref int resume, Exception d, ref uint limit, ref uint value, ref nint g, ref string i, ref string j, ref object k, ref string l)
    { 
      // The comparison is between unsigned values. When `value` is below `limit` the result is -11
      // + 620 = 609, and otherwise it is 620. With `limit` 0 no value is smaller, so the step is
      // always 620.
      state = (value < limit ? 1 : 0) * -11 + 620;
      return null; 
    }
  }
}
