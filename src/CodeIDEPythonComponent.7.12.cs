/*
 * Holds static step routines of the Python-hosting Grasshopper component. Each routine receives
 * the component instance and a long run of shared variables by reference, so a value written in
 * one routine is visible to whichever routine runs after it. Each routine does at most one piece
 * of work, such as advancing an enumerator, releasing a lock, disposing an object, deserializing
 * JSON, requesting a new solution or matching Python versions. It then records an outcome either
 * as a numeric code in param_0 or as a value in param_1. Each param_0 code comes from a test
 * turned into 0 or 1, multiplied by a fixed step and added to a fixed base, and only the version
 * comparison returns anything but a type default.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper;
using Rhino;
using Rhino.Geometry;
using System.Text.RegularExpressions;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.ComponentModel.Design.Serialization;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Produces no string. It writes 3 into param_1 and 652 into param_2, leaves param_0 and every
    /// other argument untouched, and returns null.
    /// </summary>
    private static string TrustedCredentialManagerAccessControlPolicy(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<string> param_4, ref string param_5, ref string param_6, ref object param_7, ref string param_8, ref List<string>.Enumerator param_9, ref string param_10, ref string[] param_11, ref int param_12, ref string param_13, ref IEnumerator<string> param_14, ref string param_15, ref IEnumerator<string> param_16, ref string param_17, ref string param_18)
    {
      param_1 = 3;
      param_2 = 652;
      return default;
    }

    /// <summary>
    /// Passes the HashSet in param_6 and the string in param_19 to
    /// StreamTokenReaderDescriptionMetadataEntry. It then advances the non-generic enumerator in
    /// param_12 and picks the code from whether that produced an item.
    /// </summary>
    private static bool AccessControlModificationEnableDelegation(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref string param_4, ref string param_5, ref HashSet<string> param_6, ref Py.GILState param_7, ref object param_8, ref object param_9, ref object param_10, ref object param_11, ref System.Collections.IEnumerator param_12, ref object param_13, ref System.Collections.IEnumerator param_14, ref object param_15, ref string param_16, ref IDisposable param_17, ref int param_18, ref string param_19, ref bool param_20, ref string param_21, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      StreamTokenReaderDescriptionMetadataEntry(param_6, param_19);
      // With an item left, 1 * -27 + 349 gives 322; once the enumerator is exhausted the result is
      // 349. Since MoveNext runs here, param_12.Current holds a valid element only when the code
      // is 322.
      int num = (param_12.MoveNext() ? 1 : 0) * -27 + 349;
      param_0 = num;
      return default;
    }

    private static void SZGenericArrayEnumeratorDefineResource(ref int param_0, ref int param_1, ref int param_2, ref object param_3, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // The flag adds a step of 1 to base 38, so true yields 39 and false yields 38.
      int num = (codeIDEPythonComponent.AssemblyReferenceSectionIMPLTYPEFLAGS ? 1 : 0) * 1 + 38;
      param_0 = num;
    }

    private static void ReleasePointerAllowOnlyFipsAlgorithms(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref List<AssemblyIsPrivateAttribute> param_5, ref List<AssemblyIsPrivateAttribute> param_6, ref object[] param_7, ref int param_8, ref int param_9, ref object param_10, ref Type param_11, ref object param_12, ref System.Reflection.MethodInfo param_13, ref object[] param_14, ref System.Reflection.MethodInfo param_15, ref object param_16, ref Type param_17, ref object param_18, ref System.Reflection.MethodInfo param_19, ref object[] param_20, ref Py.GILState param_21, ref List<PyObject> param_22, ref PyDict param_23, ref int param_24, ref bool param_25, ref PyTuple param_26, ref PyObject param_27, ref PyTuple param_28, ref int param_29, ref int param_30, ref PyObject param_31, ref PythonException param_32, ref Exception param_33, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess param_35)
    {
      // Works as a bounds test, with param_30 as the position and param_29 as the limit. For
      // example, param_30 = 2 with param_29 = 5 gives -7 + 261 = 254, while param_30 at 5 gives
      // 261. This routine only compares and changes neither value.
      int num = (param_30 < param_29 ? 1 : 0) * -7 + 261;
      param_0 = num;
    }

    private static bool CorElementTypeForwardRef(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref byte[] param_5, ref getCreateICustomAttributeProvider param_6, ref Version param_7, ref int param_8, ref Task param_9, ref System.Runtime.CompilerServices.TaskAwaiter param_10, ref Py.GILState param_11, ref PyModule param_12, ref RhinoDoc param_13, ref GH_Document param_14, ref string param_15, ref PyObject param_16, ref Exception param_17, CodeIDEPythonComponent codeIDEPythonComponent, GH_IO.Serialization.GH_IReader param_19)
    {
      // Starts the task returned by SetAttributesIHashCodeProvider and stores it in param_9, which
      // makes the same task reachable by every routine sharing these ref arguments.
      Task task = codeIDEPythonComponent.SetAttributesIHashCodeProvider();
      param_9 = task;
      // A task still running gives 7 + 485 = 492. A finished task gives 485, whether it succeeded,
      // faulted or was cancelled, because IsCompleted is true in all three end states.
      int num = (!param_9.IsCompleted ? 1 : 0) * 7 + 485;
      param_0 = num;
      return default;
    }

    private static List<CodeIDEPythonComponent.PyRuntimeInfo> AppDomainPauseManagerApplicationSecurityManager(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref bool param_4, ref List<CodeIDEPythonComponent.PyRuntimeInfo> param_5, ref List<string>.Enumerator param_6, ref string param_7, ref string param_8, ref CodeIDEPythonComponent.PyRuntimeInfo param_9, ref string param_10, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Appends the runtime description in param_9 to the list in param_5 before the enumerator
      // moves, so the entry is kept even when it was the last one. Duplicates are not filtered.
      param_5.Add(param_9);
      // Advances the string-list enumerator in param_6: another entry gives -4 + 565 = 561, and
      // the end of the list gives 565. List<T>.Enumerator is a struct, which is why it travels by
      // ref; a copy would not keep its position.
      int num = (param_6.MoveNext() ? 1 : 0) * -4 + 565;
      param_0 = num;
      return default;
    }

    private static bool setSaltgetAllLocalFiles(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref string param_4, ref string param_5, ref HashSet<string> param_6, ref Py.GILState param_7, ref object param_8, ref object param_9, ref object param_10, ref object param_11, ref System.Collections.IEnumerator param_12, ref object param_13, ref System.Collections.IEnumerator param_14, ref object param_15, ref string param_16, ref IDisposable param_17, ref int param_18, ref string param_19, ref bool param_20, ref string param_21, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Advances the second enumerator, param_14, not param_12. A further item yields 329, and
      // exhaustion yields 333.
      int num = (param_14.MoveNext() ? 1 : 0) * -4 + 333;
      param_0 = num;
      return default;
    }

    private static void UnpinDeploymentEnable(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref List<AssemblyIsPrivateAttribute> param_5, ref List<AssemblyIsPrivateAttribute> param_6, ref object[] param_7, ref int param_8, ref int param_9, ref object param_10, ref Type param_11, ref object param_12, ref System.Reflection.MethodInfo param_13, ref object[] param_14, ref System.Reflection.MethodInfo param_15, ref object param_16, ref Type param_17, ref object param_18, ref System.Reflection.MethodInfo param_19, ref object[] param_20, ref Py.GILState param_21, ref List<PyObject> param_22, ref PyDict param_23, ref int param_24, ref bool param_25, ref PyTuple param_26, ref PyObject param_27, ref PyTuple param_28, ref int param_29, ref int param_30, ref PyObject param_31, ref PythonException param_32, ref Exception param_33, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess param_35)
    {
      // A null Python object in param_31 yields 258 and any non-null object yields 257; the object
      // itself is not touched.
      int num = (param_31 == null ? 1 : 0) * 1 + 257;
      param_0 = num;
    }

    private static void getSafeFileHandleNotContentIndexed(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref string param_4, ref string param_5, ref Py.GILState param_6, ref object param_7, ref object param_8, ref PyModule param_9, ref RhinoDoc param_10, ref GH_Document param_11, ref PyObject param_12, ref Exception param_13, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Checks whether a GIL state is held in param_6: none gives 468, otherwise 467. Py.GILState
      // is a class, so this null test has meaning.
      int num = (param_6 == null ? 1 : 0) * 1 + 467;
      param_0 = num;
    }

    private static List<AssemblyIsPrivateAttribute> IEnumSTOREDEPLOYMENTMETADATAPROPERTYArray(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Copies the current element of param_19 into param_42. This depends on a preceding MoveNext
      // on param_19 having returned true, because Current is undefined before the first item and
      // after the last.
      object current = param_19.Current;
      param_42 = current;
      // The test is inverted compared with most routines here: a cached
      // MethodCodeTypelprgelemdescParam gives 1 + 117 = 118, and a still-null field gives 117.
      int num = ((object)lptcompgetCanRead.MethodCodeTypelprgelemdescParam == null ? 0 : 1) * 1 + 117;
      param_0 = num;
      return default;
    }

    private static List<AssemblyIsPrivateAttribute> DefineUnmanagedResourcegetLongLength(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Disposes the object in param_23 and sets param_1 to 4 without touching param_0. A null
      // param_23 would throw NullReferenceException at this line.
      param_23.Dispose();
      param_1 = 4;
      return default;
    }

    private static Task ExportsFilePathAccess(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref bool param_5, ref Task param_6, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Releases the monitor on param_4. The calling thread must hold that lock, or Monitor.Exit
      // throws SynchronizationLockException, and a lock entered twice needs two exits before other
      // threads can take it.
      Monitor.Exit(param_4);
      // Sets param_1 to 3 after the release; the returned Task is null and param_6 is left as it
      // was.
      param_1 = 3;
      return default;
    }

    private static List<AssemblyIsPrivateAttribute> SerStackAddDeclarativeSecurity(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // string.IsNullOrEmpty treats null and an empty string alike, and either gives 201. Any
      // other revision text, even whitespace alone, gives 200.
      int num = (string.IsNullOrEmpty(codeIDEPythonComponent.UtilsREVISIONNUMBER) ? 1 : 0) * 1 + 200;
      param_0 = num;
      return default;
    }

    private static bool DoubleTypeInfogetInitialLeaseTime(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref byte[] param_5, ref getCreateICustomAttributeProvider param_6, ref Version param_7, ref int param_8, ref Task param_9, ref System.Runtime.CompilerServices.TaskAwaiter param_10, ref Py.GILState param_11, ref PyModule param_12, ref RhinoDoc param_13, ref GH_Document param_14, ref string param_15, ref PyObject param_16, ref Exception param_17, CodeIDEPythonComponent codeIDEPythonComponent, GH_IO.Serialization.GH_IReader param_19)
    {
      // Parses the UTF-8 JSON bytes in param_5 into a getCreateICustomAttributeProvider. The JSON
      // literal null yields a null result, while malformed or empty input makes JsonSerializer
      // throw JsonException instead of returning.
      getCreateICustomAttributeProvider provider = System.Text.Json.JsonSerializer.Deserialize<getCreateICustomAttributeProvider>((ReadOnlySpan<byte>)param_5);
      param_6 = provider;
      // A null result gives 476 and a parsed object gives 475.
      int num = (param_6 == null ? 1 : 0) * 1 + 475;
      param_0 = num;
      return default;
    }

    private static void EnsuresOnThrowOther(ref int param_0, ref int param_1, ref int param_2, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Asks Grasshopper to expire this component and, because the argument is true, to schedule a
      // fresh solution. param_1 is then reset to 0.
      codeIDEPythonComponent.ExpireSolution(true);
      param_1 = 0;
    }

    private static List<AssemblyIsPrivateAttribute> FileMuiMappingEntryPointEntryFieldId(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Creates a new empty list and stores it in param_40, replacing any list held there, so
      // earlier entries are not carried over.
      List<string> list = new List<string>();
      param_40 = list;
      // Same inverted cache test as above, on GenericMethodInfotpHosted: a stored value yields 106
      // and null yields 105.
      int num = ((object)lptcompgetCanRead.GenericMethodInfotpHosted == null ? 0 : 1) * 1 + 105;
      param_0 = num;
      return default;
    }

    private static void HashElementDigestValueSizeDisallowAppBaseProbingValue(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref List<AssemblyIsPrivateAttribute> param_5, ref List<AssemblyIsPrivateAttribute> param_6, ref object[] param_7, ref int param_8, ref int param_9, ref object param_10, ref Type param_11, ref object param_12, ref System.Reflection.MethodInfo param_13, ref object[] param_14, ref System.Reflection.MethodInfo param_15, ref object param_16, ref Type param_17, ref object param_18, ref System.Reflection.MethodInfo param_19, ref object[] param_20, ref Py.GILState param_21, ref List<PyObject> param_22, ref PyDict param_23, ref int param_24, ref bool param_25, ref PyTuple param_26, ref PyObject param_27, ref PyTuple param_28, ref int param_29, ref int param_30, ref PyObject param_31, ref PythonException param_32, ref Exception param_33, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess param_35)
    {
      // With three items, Count <= 0 is false, so the inner value is 1, (1 - 1) * -1 = 0 and the
      // code is 263. With an empty list the inner value is 0, (0 - 1) * -1 = 1 and the code is
      // 264.
      int num = ((param_6.Count <= 0 ? 0 : 1) - 1) * -1 * 1 + 263;
      param_0 = num;
    }

    private static List<AssemblyIsPrivateAttribute> AllowCurrencySymbolActivationData(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Cache test on SafeHandleMinusOneIsInvalidEndfinally: a stored value yields 129 and null
      // yields 128.
      int num = ((object)lptcompgetCanRead.SafeHandleMinusOneIsInvalidEndfinally == null ? 0 : 1) * 1 + 128;
      param_0 = num;
      return default;
    }

    /// <summary>
    /// Compares the PythonVersion of the runtime held in addUnobservedTaskExceptionLoaderExceptions
    /// with that of param_4, ordinally and ignoring case, so "3.9RC" matches "3.9rc". Two null
    /// versions compare equal, but a single null does not. Unlike the other routines, it returns
    /// the real result, and it sets param_1 to 0.
    /// </summary>
    private static bool FinalStringMappedInvokeMethod(ref int param_0, ref int param_1, ref int param_2, CodeIDEPythonComponent codeIDEPythonComponent, CodeIDEPythonComponent.PyRuntimeInfo param_4)
    {
      bool result = string.Equals(codeIDEPythonComponent.addUnobservedTaskExceptionLoaderExceptions.PythonVersion, param_4.PythonVersion, StringComparison.OrdinalIgnoreCase);
      param_1 = 0;
      return result;
    }

    private static CodeIDEPythonComponent.PyRuntimeInfo getErasTokenUser(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref Process param_5, ref string param_6, ref string param_7, ref DefaultInterpolatedStringHandler param_8, ref CodeIDEPythonComponent.PyRuntimeInfo param_9, ref string[] param_10, ref CodeIDEPythonComponent.PyRuntimeInfo param_11, ref string param_12, ref string param_13, ref Exception param_14, ref string param_15, string pythonVersion, bool isWindows, bool isRhino8)
    {
      // Clears param_13 to null before the path in param_12 is checked, so no result from an
      // earlier pass survives.
      string result = null;
      param_13 = result;
      // File.Exists returns false for a missing file, a directory, a null or empty path, or a path
      // the caller may not access, and all of these give 753. An existing file gives 752.
      int num = (File.Exists(param_12) ? 0 : 1) * 1 + 752;
      param_0 = num;
      return default;
    }

    private static List<AssemblyIsPrivateAttribute> FieldEntrysetSecurityEnabled(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Builds a dynamic call site that converts an arbitrary object to bool, as an if-test on a
      // dynamic value does, with this component's type as binding context.
      lptcompgetCanRead.GetEnumNamegetProgIdRedirectionSection = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1]
      {
        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
      }));
      // Builds a call site for dynamic == with a constant second operand; ??= keeps an already
      // cached site, so it is created only once.
      lptcompgetCanRead.getNamedPermissionSetsXmlNsForClrType ??= CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[2]
      {
        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
      }));
      // Evaluates param_47 == null through the runtime binder, so any operator defined by the
      // object's runtime type decides the answer, then converts that answer to bool. True yields
      // 18 + 162 = 180 and false yields 162.
      int num = (lptcompgetCanRead.GetEnumNamegetProgIdRedirectionSection.Target(lptcompgetCanRead.GetEnumNamegetProgIdRedirectionSection, lptcompgetCanRead.getNamedPermissionSetsXmlNsForClrType.Target(lptcompgetCanRead.getNamedPermissionSetsXmlNsForClrType, param_47, null)) ? 1 : 0) * 18 + 162;
      param_0 = num;
      return default;
    }

    private static void ArgumentOutOfRangeSmallCapacityFlushAsync(ref int param_0, ref int param_1, ref int param_2, ref DefineByValArrayIsTerminating param_3, ref object param_4, ref DefaultInterpolatedStringHandler param_5, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Hands the runtime description held by the component to PoprefpopipoprsetKeyStore and keeps
      // the returned result in param_3.
      DefineByValArrayIsTerminating result = codeIDEPythonComponent.PoprefpopipoprsetKeyStore(codeIDEPythonComponent.addUnobservedTaskExceptionLoaderExceptions);
      param_3 = result;
      // Copies the result's Runtime into the static pyRuntimeInfo before Message is examined, so
      // the field is overwritten even when the result carries a message.
      pyRuntimeInfo = param_3.Runtime;
      // A null Message gives 538 and any message gives 537.
      int num = (param_3.Message == null ? 1 : 0) * 1 + 537;
      param_0 = num;
    }

    private static List<AssemblyIsPrivateAttribute> CMSSECTIONIDREGISTRYKEYSECTIONPlus(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref List<AssemblyIsPrivateAttribute> param_4, ref string param_5, ref string[] param_6, ref object param_7, ref string param_8, ref Py.GILState param_9, ref object param_10, ref object param_11, ref object param_12, ref System.Collections.IEnumerator param_13, ref object param_14, ref object param_15, ref string param_16, ref Dictionary<string, (string, string)> param_17, ref Regex param_18, ref System.Collections.IEnumerator param_19, ref string param_20, ref string param_21, ref string param_22, ref IDisposable param_23, ref Dictionary<string, (string, string)> param_24, ref bool param_25, ref string[] param_26, ref int param_27, ref string param_28, ref Match param_29, ref int param_30, ref int param_31, ref int param_32, ref int param_33, ref object param_34, ref string param_35, ref string param_36, ref bool param_37, ref string param_38, ref string param_39, ref List<string> param_40, ref object param_41, ref object param_42, ref object param_43, ref object param_44, ref List<string> param_45, ref object param_46, ref object param_47, ref System.Collections.IEnumerator param_48, ref object param_49, ref int param_50, ref string param_51, ref bool param_52, ref string param_53, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // No GIL state in param_9 yields 198 and a held one yields 197.
      int num = ((param_9 == null) ? 1 : 0) * 1 + 197;
      param_0 = num;
      return default;
    }

    private static Task getChannelDataGetDynamicDirectory(ref int param_0, ref int param_1, ref int param_2, Exception param_3, ref object param_4, ref bool param_5, ref Task param_6, CodeIDEPythonComponent codeIDEPythonComponent)
    {
      // Only sets param_1 to 3 and returns a null Task; param_0 and every other argument stay
      // unchanged.
      param_1 = 3;
      return default;
    }
  }
}
