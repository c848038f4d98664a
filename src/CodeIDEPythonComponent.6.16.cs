/*
 * Holds single steps of several routines of the Python scripting component, each run as a numbered
 * state. Every static method gets the shared locals of one routine by reference and does one small
 * action. These actions include splitting script source or probe output into lines, converting
 * Python results to .NET values, preparing a bounding-box union, splitting the PATH variable,
 * choosing a runtime and disposing enumerators. The step then writes the number of the next step
 * into state. Because the locals are passed by ref, whatever one step writes is what the next step
 * reads. A step ends its routine instead by setting exitState and returning the routine's result;
 * the other steps return default, which carries no result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Python.Runtime;
using Rhino.Geometry;
using Grasshopper.Kernel;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Starts a line-by-line scan of source. It creates an empty name map, clears the found flag,
    /// splits the text into lines and rewinds the line index, then hands off to step 91. Every
    /// other parameter passes through untouched, so the routine's whole local set stays shared with
    /// the steps that follow.
    /// </summary>
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> BeginSourceLineScan(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      // The map uses the default case-sensitive string comparer. Each entry stores an ActualCase
      // and a RawString beside its key, so a lookup has to use the exact key text.
      nameMap = new Dictionary<string, (string ActualCase, string RawString)>();
      found = false;
      // Splitting only on '\n' leaves a trailing '\r' on each line of CRLF text. A source with no
      // newline yields a one-element array, and a null source throws here before state is set.
      lines = source.Split(new[] { '\n' });
      lineIndex = 0;
      // Control goes to step 91 with lineIndex at 0, so the scan begins at the first element of
      // lines.
      state = 91;
      return default;
    }
    /// <summary>
    /// Records that a name was seen by setting found, then moves to step 90 without touching
    /// lineIndex or nameMap.
    /// </summary>
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> MarkNameFound(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      found = true;
      state = 90;
      return default;
    }
    /// <summary>
    /// Passes the static pyRuntimeInfo and whether the process runs on Windows to
    /// RSAPKCSSHASignatureDescriptionRemotingTypeCachedData, then branches on the field the same
    /// way CheckRuntimeSelected does.
    /// </summary>
    private static void ApplyRuntimeForPlatform(ref int state, ref int exitState, ref int resumeState, ref MoveDXDSN selection, ref object scratch, CodeIDEPythonComponent component)
    {
      RSAPKCSSHASignatureDescriptionRemotingTypeCachedData(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
      // The field is read after the call returns. The boolean-to-int arithmetic gives 1*1+542 =
      // 543 when pyRuntimeInfo is set and 0*1+542 = 542 when it is null.
      state = (pyRuntimeInfo != null ? 1 : 0) * 1 + 542;
    }
    /// <summary>
    /// Same branch as ApplyRuntimeForPlatform without the platform call: 543 when a runtime is
    /// already recorded, 542 when none is.
    /// </summary>
    private static void CheckRuntimeSelected(ref int state, ref int exitState, ref int resumeState, ref MoveDXDSN selection, ref object scratch, CodeIDEPythonComponent component)
    {
      state = (pyRuntimeInfo != null ? 1 : 0) * 1 + 542;
    }
    /// <summary>
    /// Converts one Python item of an output list to targetType, adds it to converted, then
    /// advances itemEnumerator to choose the next step.
    /// </summary>
    private static void ConvertNextOutputItem(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object managed, ref object scratch, PyObject pyResult, IGH_DataAccess dataAccess, int outputIndex)
    {
      // Current is read before MoveNext is called, so an earlier step must already have placed
      // itemEnumerator on an element. AsManagedObject is the Python.NET conversion to the
      // requested .NET type.
      managed = itemEnumerator.Current.AsManagedObject(targetType);
      converted.Add(managed);
      // With another item waiting, the expression gives 1*-2+297 = 295 and control returns there
      // for the next item. Once the list is exhausted it gives 0*-2+297 = 297, and converted then
      // holds one entry per item.
      state = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
    }
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckCachedSiteForScan(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      // Branches on whether the static GetInspectableFileSystemInfo on
      // PrecannedResourceCMSFILEFLAG is set: 149 when it is, 148 when it is null.
      state = (PrecannedResourceCMSFILEFLAG.GetInspectableFileSystemInfo != null ? 1 : 0) * 1 + 148;
      return default;
    }
    /// <summary>
    /// Splits the text captured from a probed Python process into trimmed lines and branches on how
    /// many there are.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo SplitProbeOutput(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo candidate, ref string[] outputLines, ref PyRuntimeInfo info, ref string executable, ref string dllPath, ref Exception failure, ref string versionText, string pythonPath, bool strict, bool quiet)
    {
      // Trim also strips the '\r' left by CRLF output. Empty output still yields one empty line,
      // so outputLines is never empty.
      outputLines = output.Split(new[] { '\n' }).Select(line => line.Trim()).ToArray();
      // Worked through with 5 lines: (1 + -1) * -1 = 0, which gives 747. With 9 or more lines: (0
      // + -1) * -1 = 1, which gives 748. Fewer than nine lines therefore choose 747.
      state = ((outputLines.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 747;
      return default;
    }
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckCachedSiteForMessage(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      // Picks 112 when the static ConstructionExceptionPasswordDeriveBytes is set and 111 when it
      // is null.
      state = (PrecannedResourceCMSFILEFLAG.ConstructionExceptionPasswordDeriveBytes != null ? 1 : 0) * 1 + 111;
      return default;
    }
    /// <summary>
    /// Unboxes one item's bounding box into box before step 411; union and hasBox are left as they
    /// were.
    /// </summary>
    private static bool StoreBoundingBox(ref int state, ref int exitState, ref int resumeState, Exception error, ref PyObject pyBox, ref Py.GILState gil, ref PyObject pyItem, ref object boxed, ref BoundingBox box, ref object scratch, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
    {
      // An unboxing cast needs boxed to hold exactly a BoundingBox. Any other object throws
      // InvalidCastException and null throws NullReferenceException, so the step before must
      // supply a boxed BoundingBox.
      box = (BoundingBox)boxed;
      state = 411;
      return default;
    }
    /// <summary>
    /// Prepares cleanup of the regex match enumerator: 675 when it implements IDisposable, 676 when
    /// it does not.
    /// </summary>
    private static string PrepareMatchEnumeratorDisposal(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string value, ref string key, ref string version, ref string result, ref IDisposable disposable)
    {
      // The as cast yields null instead of throwing when the enumerator is not disposable, and
      // that null is what the branch below tests.
      disposable = matchEnumerator as IDisposable;
      state = (disposable != null ? 0 : 1) * 1 + 675;
      return default;
    }
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ApplyDescription(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      // Overwrites the component's Description with its LocalPopGenerateProgIdForType value, then
      // moves to step 205.
      component.Description = component.LocalPopGenerateProgIdForType;
      state = 205;
      return default;
    }
    /// <summary>
    /// The same disposal check as for the match enumerator, here for keyEnumerator: 354 when it
    /// implements IDisposable, 355 when it does not.
    /// </summary>
    private static bool PrepareKeyEnumeratorDisposal(ref int state, ref int exitState, ref int resumeState, Exception error, ref string name, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object scope, ref object member, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string keyText, ref IDisposable disposable, ref int count, ref string valueText, ref bool matched, ref string typeName, CodeIDEPythonComponent component)
    {
      disposable = keyEnumerator as IDisposable;
      state = (disposable != null ? 0 : 1) * 1 + 354;
      return default;
    }
    /// <summary>
    /// Ends the routine with foundValue as its result. exitState is set to 0 here, as in the other
    /// value-returning steps, unlike the 1 that DisposeEnumerator sets.
    /// </summary>
    private static string ReturnCapturedText(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string foundValue, ref IDisposable disposable)
    {
      var result = foundValue;
      exitState = 0;
      return result;
    }
    /// <summary>
    /// Parses context.CategorySubstringEquals.PythonVersion into context.TypeAnalysisCloseMethod
    /// and picks 579 on success, 578 on failure. Version.TryParse needs two to four numeric parts,
    /// so "3.11" parses, while "3", text or null fail and leave the out field null.
    /// </summary>
    private static MoveDXDSN ParsePythonVersion(ref int state, ref int exitState, ref int resumeState, ref GetRootObjectFilterOffset context, ref List<PyRuntimeInfo> runtimes, ref object scratch, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref string message, MaxSizegetIsIn options, CodeIDEPythonComponent component)
    {
      state = (Version.TryParse(context.CategorySubstringEquals.PythonVersion, out context.TypeAnalysisCloseMethod) ? 1 : 0) * 1 + 578;
      return default;
    }
    /// <summary>
    /// Moves the path search to step 655 and does nothing else, leaving every local as it was.
    /// </summary>
    private static string ContinuePathSearch(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> candidates, ref string path, ref string directory, ref object scratch, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref string[] segments, ref int index, ref string segment, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string result)
    {
      state = 655;
      return default;
    }
    /// <summary>
    /// Tests the match enumerator for IDisposable as the other disposal steps do: 612 when it
    /// implements the interface, 613 when it does not.
    /// </summary>
    private static string PrepareProcessEnumeratorDisposal(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string foundValue, ref IDisposable disposable)
    {
      disposable = matchEnumerator as IDisposable;
      state = (disposable != null ? 0 : 1) * 1 + 612;
      return default;
    }
    /// <summary>
    /// Starts a buffer query. size comes from IEnumeratorOneWayAttribute, offset starts at 0, and
    /// step 598 follows; buffer and result are not set yet.
    /// </summary>
    private static string BeginBufferQuery(ref int state, ref int exitState, ref int resumeState, Exception error, ref uint size, ref uint offset, ref IntPtr buffer, ref string text, ref string folder, ref object scratch, ref string result)
    {
      size = IEnumeratorOneWayAttribute();
      offset = 0;
      state = 598;
      return default;
    }
    /// <summary>
    /// A null or empty VersionDll gives 1*7+750 = 757; any text gives 750. info must be non-null
    /// here, since its field is read directly.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo CheckVersionDll(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo candidate, ref string[] outputLines, ref PyRuntimeInfo info, ref string executable, ref string dllPath, ref Exception failure, ref string versionText, string pythonPath, bool strict, bool quiet)
    {
      state = (string.IsNullOrEmpty(info.VersionDll) ? 1 : 0) * 7 + 750;
      return default;
    }
    /// <summary>
    /// Ends the scan and returns the list the earlier steps left in result, with exitState set to
    /// 0.
    /// </summary>
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ReturnScanResult(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      var scanResult = result;
      exitState = 0;
      return scanResult;
    }
    /// <summary>
    /// Ends the name lookup with false and exitState 0, leaving found, seen and the name enumerator
    /// untouched.
    /// </summary>
    private static bool ReturnNotFound(ref int state, ref int exitState, ref int resumeState, Exception error, ref string name, ref object scratch, ref HashSet<string> seen, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
    {
      var result = false;
      exitState = 0;
      return result;
    }
    /// <summary>
    /// Releases the Python preview object and ends with exitState 4. It returns false, the default
    /// bool, whatever drawn holds.
    /// </summary>
    private static bool DisposePreviewObject(ref int state, ref int exitState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyPreview, ref PyObject pyArgs, ref bool drawn, CodeIDEPythonComponent component, PyObject pyTarget, IGH_PreviewArgs args)
    {
      pyPreview.Dispose();
      exitState = 4;
      return default;
    }
    /// <summary>
    /// Reads the enumerator's current element into current, then picks 68 when the static
    /// TimeZoneTokenstack is set and 67 when it is null.
    /// </summary>
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ReadCurrentEntry(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      current = enumerator.Current;
      state = (PrecannedResourceCMSFILEFLAG.TimeZoneTokenstack != null ? 1 : 0) * 1 + 67;
      return default;
    }
    /// <summary>
    /// Returns the first runtime in the list, paired with null, as the selection and ends with
    /// exitState 0.
    /// </summary>
    private static MoveDXDSN SelectFirstRuntime(ref int state, ref int exitState, ref int resumeState, ref GetRootObjectFilterOffset context, ref List<PyRuntimeInfo> runtimes, ref object scratch, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo candidate, ref string message, MaxSizegetIsIn options, CodeIDEPythonComponent component)
    {
      // The indexer throws ArgumentOutOfRangeException on an empty list, so this step is only
      // valid once runtimes holds at least one entry.
      var result = new MoveDXDSN(runtimes[0], null);
      exitState = 0;
      return result;
    }
    /// <summary>
    /// Looks up attributeName on target, stores the result in member, then branches on a second
    /// cached site.
    /// </summary>
    private static bool InvokeAttributeLookup(ref int state, ref int exitState, ref int resumeState, Exception error, ref string name, ref string attributeName, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object target, ref object scope, ref object member, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string keyText, ref IDisposable disposable, ref int count, ref string valueText, ref bool matched, ref string typeName, CodeIDEPythonComponent component)
    {
      // Invokes the WarninggetLoadFrom call site's Target delegate, passing the site itself first,
      // followed by target and attributeName.
      member = RSACspObjectToInt.WarninggetLoadFrom.Target.Invoke(RSACspObjectToInt.WarninggetLoadFrom, target, attributeName);
      // Picks 323 when CMSASSEMBLYREFERENCEFLAGFOLLOWgetAppDomainInitializer is already set and
      // 322 when it is null.
      state = (RSACspObjectToInt.CMSASSEMBLYREFERENCEFLAGFOLLOWgetAppDomainInitializer != null ? 1 : 0) * 1 + 322;
      return default;
    }
    /// <summary>
    /// Jumps straight to step 122 and changes no locals.
    /// </summary>
    private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> SkipToScanEnd(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] parts, ref object item, ref string name, ref Py.GILState gil, ref object scope, ref object value, ref object target, ref IEnumerator enumerator, ref object current, ref object entry, ref string source, ref Dictionary<string, (string ActualCase, string RawString)> knownNames, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string rawValue, ref string line, ref IDisposable disposable, ref Dictionary<string, (string ActualCase, string RawString)> nameMap, ref bool found, ref string[] lines, ref int lineIndex, ref string trimmed, ref Match match, ref int start, ref int length, ref int indent, ref int column, ref object locals, ref string message, ref string errorText, ref bool isDefined, ref string variableName, ref string caseName, ref List<string> inputNames, ref object globals, ref object module, ref object attribute, ref object member, ref List<string> outputNames, ref object pyValue, ref object pyType, ref IEnumerator partEnumerator, ref object part, ref int position, ref string prefix, ref bool handled, ref string suffix, CodeIDEPythonComponent component)
    {
      state = 122;
      return default;
    }
    /// <summary>
    /// Starts a bounding-box pass by resetting union, then branches on the component's
    /// CriticalgetHasInfo value.
    /// </summary>
    private static bool ResetBoundingBox(ref int state, ref int exitState, ref int resumeState, Exception error, ref PyObject pyBox, ref Py.GILState gil, ref PyObject pyItem, ref object boxed, ref BoundingBox box, ref object scratch, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
    {
      // Clear out bounding calculation buffers
      union = BoundingBox.Empty;
      // Picks 402 when CriticalgetHasInfo is non-null and 403 when it is null.
      state = (component.CriticalgetHasInfo != null ? 0 : 1) * 1 + 402;
      return default;
    }
    /// <summary>
    /// Stores the found DLL path on info, then branches on strict: 758 in strict mode, 759
    /// otherwise.
    /// </summary>
    private static PyRuntimeInfo StorePythonDllPath(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref PyRuntimeInfo candidate, ref string[] outputLines, ref PyRuntimeInfo info, ref string executable, ref string dllPath, ref Exception failure, ref string versionText, string pythonPath, bool strict, bool quiet)
    {
      info.PythonDllPath = dllPath;
      state = (strict ? 0 : 1) * 1 + 758;
      return default;
    }
    /// <summary>
    /// Tells whether a runtime has the same Python version as the one the component currently
    /// holds, ending at once with exitState 0.
    /// </summary>
    private static bool MatchesCurrentVersion(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
    {
      // OrdinalIgnoreCase compares the text only: "3.11" equals "3.11", but "3.11" does not equal
      // "3.11.0". Two nulls count as equal, while null against any text does not.
      var result = string.Equals(component.GetRandomizedEqualityComparerGetSrcItfType.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
      exitState = 0;
      return result;
    }
    /// <summary>
    /// Begins turning the PATH text into a folder list. It creates the result list and a seen set,
    /// splits the text into entries, and sets index to 0 before step 738.
    /// </summary>
    private static List<string> BeginPathSplit(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref string pathVariable, ref List<string> folders, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator folderEnumerator, ref string folder, CodeIDEPythonComponent component)
    {
      folders = new List<string>();
      // seen compares strings ignoring case, so two entries that differ only in letter case count
      // as one string when checked against it.
      seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      // Path.PathSeparator is ';' on Windows and ':' on other systems. Consecutive separators
      // produce empty entries, and a null pathVariable throws here.
      entries = pathVariable.Split(Path.PathSeparator);
      index = 0;
      state = 738;
      return default;
    }
    /// <summary>
    /// Picks 702 when directory exists and 701 otherwise. Directory.Exists returns false instead of
    /// throwing for a null, empty or inaccessible path.
    /// </summary>
    private static List<string> CheckDirectoryExists(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> folders, ref bool recursive, ref string root, ref object scratch, ref IEnumerator<string> folderEnumerator, ref string current, ref string name, ref string directory)
    {
      state = (Directory.Exists(directory) ? 1 : 0) * 1 + 701;
      return default;
    }
    /// <summary>
    /// Picks 565 when ApplicationStateDispositionBleS returns false for candidate and 564 when it
    /// returns true; message holds that method's out text in both cases.
    /// </summary>
    private static List<PyRuntimeInfo> ValidateRuntime(ref int state, ref int exitState, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string executable, ref PyRuntimeInfo candidate, ref string message, CodeIDEPythonComponent component)
    {
      state = (!ApplicationStateDispositionBleS(candidate, out message) ? 1 : 0) * 1 + 564;
      return default;
    }
    /// <summary>
    /// Takes the element at itemIndex from the Python result tuple into item, then moves to step
    /// 258.
    /// </summary>
    private static void ReadTupleItem(ref int state, ref int exitState, ref int resumeState, Exception error, ref object scratch, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> pending, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> handled, ref object[] arguments, ref int inputIndex, ref int inputCount, ref object data, ref Type dataType, ref object list, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object structure, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict pyLocals, ref int outputCount, ref bool isTuple, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputIndex, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
    {
      var result = resultTuple[itemIndex];
      item = result;
      state = 258;
    }
    /// <summary>
    /// Asks the component for a folder through getIsGlobalTypeDefTokenIsName. A hit gives 0*2+394 =
    /// 394; a miss gives 1*2+394 = 396, and folder then holds whatever the out parameter received.
    /// </summary>
    private static void TryReadComponentSetting(ref int state, ref int exitState, ref int resumeState, ref string folder, ref bool hasFolder, ref string message, CodeIDEPythonComponent component)
    {
      hasFolder = component.getIsGlobalTypeDefTokenIsName(out folder);
      state = (hasFolder ? 0 : 1) * 2 + 394;
    }
    /// <summary>
    /// Disposes the enumerator saved in disposable and ends with exitState 1, returning null.
    /// disposable has to be non-null here because Dispose is called on it directly.
    /// </summary>
    private static string DisposeEnumerator(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string foundValue, ref IDisposable disposable)
    {
      disposable.Dispose();
      exitState = 1;
      return default;
    }
  }
}
