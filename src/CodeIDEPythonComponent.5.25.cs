/*
 * One step at a time of a state-driven routine inside the Python-script Grasshopper component.
 * Each static method receives the routine's working locals by reference and does one small action,
 * such as a disposal, a line split, a set insertion, a file-existence test or a null test. It then
 * reports where control goes next by writing state numbers into value, switchValue and key. A
 * two-way branch is built arithmetically: a test becomes 0 or 1, is scaled and added to a base, so
 * value ends up as one of two numbers. All shared state lives in the ref parameters and a few
 * component fields, so a step only sees what earlier steps wrote. For example, the step that reads
 * TraceSynchronousWorkPause depends on the step that assigns it.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.ComponentModel;
using CorrelationHintDirectoryInfo = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Writes only control state: switchValue becomes 1 and key becomes 518. The returned bool is
    /// default, false, and carries no outcome. Every other ref argument, including the reader, is
    /// left exactly as passed.
    /// </summary>
    private static bool EnabledForAnyListenerToCharArray(ref int value, ref int switchValue, ref int key, Exception e, ref object objA, ref byte[] bytes, ref AtFixedrgvarg fixedArg, ref Version version, ref int i, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc activeRhinoInstance, ref GH_Document currentDoc, ref PyObject ptrModuleddl, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader6)
    {
      switchValue = 1;
      key = 518;
      return default;
    }

    private static bool ParameterModifierCodePageDataItem(ref int value, ref int switchValue, ref int key, Exception e, ref string arg, ref string arg2, ref HashSet<string> removedKeys, ref Py.GILState gilState10, ref object objA5, ref object objA6, ref object objA7, ref object obj, ref IEnumerator enumerator4, ref object objA8, ref IEnumerator enumerator5, ref object objA9, ref string arg3, ref IDisposable disposable3, ref int num17, ref string arg4, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // The only effect is switchValue = 3. The false return value carries no result, so the state
      // number is the sole output of this step.
      switchValue = 3;
      return default;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> getNewLinecallconv(ref int value, ref int switchValue, ref int key, Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // Invokes the Target delegate held by
      // getValueTypeGetMethod.CaselessMatchingReaderWriterLockTimedOutException. It passes that
      // holder itself as the first argument and objA11 as the operand. The result is kept in
      // objA12 for later steps to read.
      var obj16 = getValueTypeGetMethod.CaselessMatchingReaderWriterLockTimedOutException.Target.Invoke(getValueTypeGetMethod.CaselessMatchingReaderWriterLockTimedOutException, objA11);
      objA12 = obj16;
      int switchValue2;
      // The next state depends only on whether RemoveAccessMaxChunkSize is null. A null value
      // gives 0*1 + 158 = 158, and anything else gives 1*1 + 158 = 159.
      if (getValueTypeGetMethod.RemoveAccessMaxChunkSize == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      value = switchValue2 * 1 + 158;
      return default;
    }

    /// <summary>
    /// Stores fixedArg in the component's TraceSynchronousWorkPause field.
    /// NextSpinWillYieldsetAllowMultiple later branches on whether that field is null, so this
    /// assignment decides its outcome. The step then sets switchValue to 1 and key to 506.
    /// </summary>
    private static bool DefineTypeSystemThreadingTasksTaskDebugView(ref int value, ref int switchValue, ref int key, Exception e, ref object arg2, ref byte[] bytes, ref AtFixedrgvarg fixedArg, ref Version version, ref int i, ref Task taskObject, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc activeRhinoInstance, ref GH_Document currentDoc, ref PyObject ptrModuleddl, ref Exception exception, CodeIDEPythonComponent component, GH_IReader r)
    {
      component.TraceSynchronousWorkPause = fixedArg;
      switchValue = 1;
      key = 506;
      return default;
    }

    private static bool MulticastDelegatesetFrameworkDisplayName(ref int value, ref int switchValue, ref int key, Exception e, ref object objA7, ref byte[] bytes, ref AtFixedrgvarg fixedArg, ref Version version, ref int i, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc activeRhinoInstance, ref GH_Document currentDoc, ref PyObject ptrModuleddl, ref Exception exception, CodeIDEPythonComponent component, GH_IReader r)
    {
      // Moves straight to state 507 without reading or changing any other argument.
      value = 507;
      return default;
    }

    private static void NternalNoArgs(ref int value, ref int switchValue, ref int key, Exception e, Process process)
    {
      // Only sets switchValue to 0. The process argument and the other state are left as passed
      // in.
      switchValue = 0;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> SymmetricAlgorithmIsSignature(ref int value, ref int switchValue, ref int key, System.Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // Starts a line-by-line pass over str11. renameMapping2 gets a fresh, empty dictionary, so
      // entries from any earlier pass are not carried over. flag129 starts false.
      Dictionary<string, (string, string)> input = new Dictionary<string, (string, string)>();
      renameMapping2 = input;
      bool value2 = false;
      flag129 = value2;
      // str11 is split on '\n' only, so text with Windows line endings keeps a trailing '\r' on
      // each element. An empty str11 gives a one-element array holding an empty string. A null
      // str11 throws NullReferenceException here.
      string[] source = str11.Split('\n');
      array3 = source;

      // num49 is reset to 0 together with the new map and flag, and value moves to 86.
      int key2 = 0;
      num49 = key2;
      value = 86;
      return default;
    }

    private static List<string> BeginGetResponsegetKeysOrderedAcrossPartitions(ref int value, ref int switchValue, ref int key, Exception e, ref List<string> matches, ref bool flag, ref string str2, ref object objA, ref IEnumerator<string> enumerator, ref string text, ref string str3, ref string str4)
    {
      // Hands back the matches list itself, the same reference and not a copy, then sets
      // switchValue to 0.
      List<string> result = matches;
      switchValue = 0;
      return result;
    }

    private static bool BackgroundRedPrevStack(ref int value, ref int switchValue, ref int key, Exception e, ref string arg, ref string arg2, ref HashSet<string> removedKeys, ref Py.GILState gilState10, ref object objA5, ref object objA6, ref object objA7, ref object obj, ref IEnumerator enumerator4, ref object objA8, ref IEnumerator enumerator5, ref object objA9, ref string arg3, ref IDisposable disposable3, ref int num17, ref string arg4, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      int switchValue2;
      // Branches on whether PARSEDISPLAYNAMEGetStringArray.CanceledThreadPoolBoundHandleOverlapped
      // is null. A null value gives 368, and a non-null value gives 369.
      if (PARSEDISPLAYNAMEGetStringArray.CanceledThreadPoolBoundHandleOverlapped == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      value = switchValue2 * 1 + 368;
      return default;
    }

    private static List<string> SystemTimeBias(ref int value, ref int switchValue, ref int key, Exception e, ref object objA7, ref string arg, ref List<string> result, ref HashSet<string> removedKeys, ref string[] pyVersions, ref int num17, ref string arg2, ref List<string>.Enumerator enumerator4, ref string arg3, CodeIDEPythonComponent component)
    {
      // Compares the counter num17 with the number of entries in pyVersions. While num17 < Length
      // the result is 1*-10 + 760 = 750, and once num17 reaches Length it is 760. For example,
      // with three versions and num17 = 3 the step yields 760. A null pyVersions throws
      // NullReferenceException.
      int value2 = ((num17 < pyVersions.Length) ? 1 : 0) * -10 + 760;
      value = value2;
      return default;
    }

    private static CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException CompressedStackRunDataReleaseApplicationPath(ref int value, ref int switchValue, ref int key, ref UpdateTimergetStreamingContext streamingContext, ref List<PyRuntimeInfo> runtimeInfos, ref object arg, ref PyRuntimeInfo runtimeInfo, ref PyRuntimeInfo selected, ref PyRuntimeInfo runtimeInfo2, ref DefaultInterpolatedStringHandler handler, ref string arg2, ref DefaultInterpolatedStringHandler handler2, AtFixedrgvarg AtFixedrgvarg2, CodeIDEPythonComponent component)
    {
      int switchValue2;
      // A null streamingContext.RuntimeTypeSuspended gives 593, and a non-null one gives 594.
      if (streamingContext.RuntimeTypeSuspended == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      int value2 = switchValue2 * 1 + 593;
      value = value2;
      return default;
    }

    private static bool NextSpinWillYieldsetAllowMultiple(ref int value, ref int switchValue, ref int key, CodeIDEPythonComponent component, PyRuntimeInfo runtimeInfo2)
    {
      int switchValue2;
      // Reads the field that DefineTypeSystemThreadingTasksTaskDebugView assigns. A null
      // TraceSynchronousWorkPause gives 541, and a set value gives 542.
      if (component.TraceSynchronousWorkPause == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      int value2 = switchValue2 * 1 + 541;
      value = value2;
      return default;
    }

    private static void getSynchronizationStringToHGlobalAuto(ref int value, ref int switchValue, ref int key, ref int removeCount, ref string arg, HashSet<string> removedKeys)
    {
      // HashSet.Add ignores a key that is already present and returns false, and that result is
      // discarded here. Recording the same arg twice therefore leaves one entry. removeCount is
      // not touched by this step.
      removedKeys.Add(arg);
      switchValue = 0;
    }

    private static string getBytesUnknownSTORECATEGORY(ref int value, ref int switchValue, ref int key, System.Exception e, ref Process objA, ref object obj16, ref Regex reg, ref IEnumerator enumerator5, ref string pythonPath, ref string str18, ref string str19, ref string str20, ref string arg, ref string arg2, ref IDisposable disposable18)
    {
      // Path.GetDirectoryName returns null for a root path such as C:\ and for a null path. str19
      // keeps the directory part for later steps, for example C:\py for C:\py\python.exe.
      string directoryName = Path.GetDirectoryName(pythonPath);
      str19 = directoryName;
      // A null directory gives 1*4 + 689 = 693. An actual directory, as in the C:\py example,
      // gives 689.
      int value2 = ((str19 == null) ? 1 : 0) * 4 + 689;
      value = value2;
      return default;
    }

    private static void BLOBINVOCATIONFLAGSCONSTRUCTORINVOKE(ref int value, ref int switchValue, ref int key, CodeIDEPythonComponent component)
    {
      // Runs the component's UseNetCoreTimerDisposition before clearing switchValue to 0. Any
      // exception it throws leaves switchValue unchanged.
      component.UseNetCoreTimerDisposition();
      switchValue = 0;
    }

    private static Task INVOKEKINDTransparent(ref int value, ref int switchValue, ref int key, System.Exception e, ref object objA, ref bool flag5, ref Task result, CodeIDEPythonComponent component)
    {
      // Returns the task held in result unchanged, without awaiting it, and sets switchValue to 0.
      Task result2 = result;
      switchValue = 0;
      return result2;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setSurrogateSelectorAccountEnterpriseAdminsSid(ref int value, ref int switchValue, ref int key, Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      int switchValue2;
      // A null getValueTypeGetMethod.getPersistgetDriveType gives 161, and a non-null one gives
      // 162.
      if (getValueTypeGetMethod.getPersistgetDriveType == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      int value2 = switchValue2 * 1 + 161;
      value = value2;
      return default;
    }

  

    private static string SoapHexBinaryDescriptionMetadataEntry(ref int value, ref int switchValue, ref int key, Exception e, ref List<string> lines, ref string arg, ref string arg2, ref object objA3, ref string arg3, ref List<string>.Enumerator enumerator4, ref string arg4, ref string[] array, ref int num17, ref string arg5, ref IEnumerator<string> enumerator5, ref string arg6, ref IEnumerator<string> enumerator6, ref string arg7, ref string arg8)
    {
      // Sets switchValue to 1 and returns a null string. The lines list and the enumerators are
      // not advanced.
      switchValue = 1;
      return default;
    }

    private static PyRuntimeInfo CompilationRelaxationsAttributeInternalPartitionEnumerator(ref int value, ref int switchValue, ref int key, Exception e, ref object objA10, ref Process objA, ref string str2, ref string str3, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtimeInfo, ref string[] array, ref PyRuntimeInfo runtimeInfo2, ref string str4, ref string path, ref Exception ex, ref string str5, string arg, bool arg2, bool arg3)
    {
      // File.Exists returns false for a missing file and also for a null, empty or malformed path,
      // a directory path or an unreadable location. All of those give 1 + 777 = 778, and an
      // existing file gives 777.
      int value2 = (!File.Exists(path) ? 1 : 0) * 1 + 777;
      value = value2;
      return default;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> BooleanLaunch(ref int value, ref int switchValue, ref int key, System.Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // Returns the list in result as the step's output and sets switchValue to 0.
      List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result2 = result;
      switchValue = 0;
      return result2;
    }

    private static void MemberIsStateAvailable(ref int value, ref int switchValue, ref int key, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> itemsOut, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inOut, ref int iIndex, ref int oIndex, ref Type t, ref IGH_Param iParam, ref IGH_Param oParam, ref int num58, ref int num59, ref Type t2, ref IGH_Param iParam2, ref IGH_Param oParam2, ref object ptrPy, CodeIDEPythonComponent component)
    {
      // Both counters, num58 and num59, are reset to 0 before state 223, so any walk that uses
      // them starts from the beginning.
      int num60 = 0;
      num58 = num60;
      int num61 = 0;
      num59 = num61;
      value = 223;
    }

    private static bool setIgnoreCaseNum(ref int value, ref int switchValue, ref int key, ref object arg2, ref Version ver, ref Version ver2, ref string arg, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
    {
      // arg3 is a ref local aliasing arg, so the assignment through it replaces the caller's
      // string.
      ref string arg3 = ref arg;
      // A zero-length char array is shared by two outputs. arg2 receives the array object itself,
      // boxed as object, and arg receives a new string built from it.
      char[] value2 = new char[0];
      object obj = value2;
      arg2 = obj;
      arg3 = new string(value2);
      // The next state depends on the process bitness: 785 in a 64-bit process and 784 in a 32-bit
      // one.
      int value3 = ((Environment.Is64BitProcess ? 1 : 0) * 1 + 784);
      value = value3;
      return default;
    }

    private static bool AssemblyLoadEventHandlerDisallowCodeDownload(ref int value, ref int switchValue, ref int key, Exception e, ref string arg, ref string arg2, ref HashSet<string> removedKeys3, ref Py.GILState gilState11, ref object objA8, ref object objA9, ref object objA10, ref object obj, ref IEnumerator enumerator6, ref object objA11, ref IEnumerator enumerator7, ref object objA12, ref string arg3, ref IDisposable disposable15, ref int num17, ref string arg4, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // MoveNext advances enumerator6 as a side effect, so running this step twice skips an
      // element. When an element is available the result is 1*-27 + 373 = 346, and once the
      // sequence is exhausted it is 373.
      int value2 = ((enumerator6.MoveNext()  ? 1 : 0) * -27 + 373);
      value = value2;
      return default;
    }

    private static void AddRangeEndChildrenCallback(ref int value, ref int switchValue, ref int key, Exception e, ref Task taskObject, ref object objA, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref Exception ex, ref Exception ex2, ref string arg, CodeIDEPythonComponent component)
    {
      int switchValue2;
      // The null test is scaled by 5 here instead of 1. A null getFaultActorOpenSave gives 234,
      // and a non-null one gives 5 + 234 = 239.
      if (getFaultActorOpenSave == null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      int value2 = switchValue2 * 5 + 234;
      value = value2;
    }

    private static ModifierSymbolInvalidComObjectException ConsumptionScopeSingleQuote(ref int value, ref int switchValue, ref int key, ref UpdateTimergetStreamingContext streamingContext, ref List<PyRuntimeInfo> runtimeInfos, ref object arg, ref PyRuntimeInfo runtimeInfo, ref PyRuntimeInfo selected, ref PyRuntimeInfo runtimeInfo2, ref DefaultInterpolatedStringHandler handler, ref string arg2, ref DefaultInterpolatedStringHandler handler2, AtFixedrgvarg AtFixedrgvarg2, CodeIDEPythonComponent component)
    {
      // Wraps the first runtime entry in a new ModifierSymbolInvalidComObjectException whose
      // second argument is null. runtimeInfos must hold at least one entry, or the indexer throws
      // ArgumentOutOfRangeException. Other entries and selected are ignored.
      CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException result = new CodeIDEPythonComponent.ModifierSymbolInvalidComObjectException(runtimeInfos[0], null);
      switchValue = 0;
      return result;
    }

    private static string SafeSerializationManagerIsNeutralCulture(ref int value, ref int switchValue, ref int key, Exception e, ref List<string> lines, ref string arg, ref string arg2, ref object objA3, ref string arg3, ref List<string>.Enumerator enumerator4, ref string arg4, ref string[] array, ref int num17, ref string arg5, ref IEnumerator<string> enumerator5, ref string arg6, ref IEnumerator<string> enumerator6, ref string arg7, ref string arg8)
    {
      // Moves to state 676 and returns a null string. No list or enumerator is changed.
      value = 676;
      return default;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> AssemblyVersionCompatibilityQueueDebugView(ref int value, ref int switchValue, ref int key, Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // Releases disposable17 before switchValue becomes 5. After this, no step may use that
      // object. A null reference throws NullReferenceException before the state changes.
      disposable17.Dispose();
      switchValue = 5;
      return default;
    }

    private static void ControlEvidencesetDateSeparator(ref int value, ref int switchValue, ref int key, ref ModifierSymbolInvalidComObjectException ex, ref object objA25, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
    {
      int switchValue2;
      // This test is the reverse of its neighbours: a non-null pyRuntimeInfo gives 561, and a null
      // one gives 562.
      if (pyRuntimeInfo != null)
      {
        switchValue2 = 0;
      }
      else
      {
        switchValue2 = 1;
      }
      int value2 = switchValue2 * 1 + 561;
      value = value2;
    }

    private static List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setAsBstrgetIsAssemblyNameSetExplicit(ref int value, ref int switchValue, ref int key, Exception e, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref string name, ref string[] array, ref object obj14, ref string array2, ref Py.GILState gilState152, ref object objA2, ref object objA3, ref object objA4, ref IEnumerator enumerator2, ref object objA5, ref object objA6, ref string str11, ref Dictionary<string, (string, string)> renameMapping, ref Regex sanitize, ref IEnumerator enumerator3, ref string text8, ref string str12, ref string str13, ref IDisposable disposable17, ref Dictionary<string, (string, string)> renameMapping2, ref bool flag129, ref string[] array3, ref int num49, ref string str14, ref Match match11, ref int num50, ref int num51, ref int num52, ref int num53, ref object obj15, ref string arg, ref string arg2, ref bool flag130, ref string arg3, ref string arg4, ref List<string> list9, ref object objA7, ref object objA8, ref object objA9, ref object objA10, ref List<string> list10, ref object objA11, ref object objA12, ref IEnumerator enumerator4, ref object objA13, ref int num54, ref string str15, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // Resets num54 to 0 and moves to state 188.
      int value2 = 0;
      num54 = value2;
      value = 188;
      return default;
    }

    private static void getConfigurationIManifestParseErrorCallback(ref int value, ref int switchValue, ref int key, System.Exception e, ref object objA46, ref ToolStripMenuItem toolStripMenuItem, ref List<PyRuntimeInfo> runtimeInfos, ref ToolStripMenuItem toolStripMenuItem2, ref ToolStripMenuItem toolStripMenuItem3, ref List<PyRuntimeInfo>.Enumerator enumerator1, ref PyRuntimeInfo runtimeInfo, ref StartEntityByte curEntity, CodeIDEPythonComponent component, ToolStripDropDown sender)
    {
      // List<T>.Enumerator is a struct, but because it is passed by ref the advance persists in
      // the caller's copy. An available element gives 1*-2 + 47 = 45, and the end of the list
      // gives 47. Changing runtimeInfos during the walk makes MoveNext throw
      // InvalidOperationException.
      int value2 = ((enumerator1.MoveNext() ? 1 : 0) * -2 + 47);
      value = value2;
    }

    private static void SparselyPopulatedArrayAddInfoSynchronous(ref int value, ref int switchValue, ref int key, System.Exception e, ref object objA, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> itemsIn, ref object[] array, ref int num58, ref int num59, ref object obj14, ref Type type, ref object obj15, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj16, ref Type type2, ref object obj17, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilState, ref List<PyObject> list, ref PyDict dictionary, ref int num60, ref bool flag, ref PyTuple pyTuple, ref PyObject pyDictionary, ref PyTuple pyTuple10, ref int num61, ref int num62, ref PyObject pythonModule, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess access)
    {
      // Compares num58 with the count of the component's ConnectorPunctuationReflectionOnlyLoad
      // collection. Below the count the result is -12 + 262 = 250, and at or past the count it is
      // 262.
      int value2 = ((num58 < component.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0) * -12 + 262;
      value = value2;
    }

    private static void SecurityTransparentAttributegetUser(ref int value, ref int switchValue, ref int key, Exception e, ref Task taskObject, ref object objA13, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref Exception exception, ref Exception ex, ref string arg, CodeIDEPythonComponent component)
    {
      // Checks whether the captured exception wraps another one. An inner exception gives -2 + 243
      // = 241, and none gives 243. A null ex throws NullReferenceException.
      int value2 = ((ex.InnerException != null) ? 1 : 0) * -2 + 243;
      value = value2;
    }

    private static bool TodayPOLICYAUDITLOGADMIN(ref int value, ref int switchValue, ref int key, System.Exception e, ref PyObject ptrModuleu2, ref Py.GILState gilState, ref PyObject ptrModule, ref object objA20, ref BoundingBox boundingBox, ref object objA21, ref bool flag13, ref BoundingBox boundingBox2, CodeIDEPythonComponent component)
    {
      // Here the false is the step's actual result, and switchValue 0 is set alongside it. The
      // bounding boxes and Python objects are left as passed.
      bool result = false;
      switchValue = 0;
      return result;
    }
    private static void EVENTFILTERDESCRIPTORSettings(ref int value, ref int switchValue, ref int key, System.Exception e, ref object objA12, ref ToolStripMenuItem item, ref List<PyRuntimeInfo> runtimeInfos, ref ToolStripMenuItem item2, ref ToolStripMenuItem item3, ref List<PyRuntimeInfo>.Enumerator enumerator7, ref PyRuntimeInfo selected, ref StartEntityByte curEntity, CodeIDEPythonComponent component, ToolStripDropDown sender)
    {
      // Sets value to 46 and leaves the menu items, the enumerator and selected unchanged.
      value = 46;
    }

    private static void SidSameMachine(ref int value, ref int switchValue, ref int key, System.Exception e, ref Py.GILState gilState29, CodeIDEPythonComponent component)
    {
      // Sets switchValue to 5 while holding the gilState29 reference, without releasing or
      // changing it.
      switchValue = 5;
    }

    private static void VARFLAGFREPLACEABLEGetAccessControl(ref int value, ref int switchValue, ref int key, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> itemsOut, ref List<CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inOut, ref int iIndex, ref int oIndex, ref Type t, ref IGH_Param iParam, ref IGH_Param oParam, ref int num58, ref int num59, ref Type t2, ref IGH_Param iParam2, ref IGH_Param oParam2, ref object ptrPy, CodeIDEPythonComponent component)
    {
      // Copies the component's EnumIntTypeInfoTYPEFLAGFPREDECLID value into its Description
      // property, then sets switchValue to 0.
      component.Description = component.EnumIntTypeInfoTYPEFLAGFPREDECLID;
      switchValue = 0;
    }

    private static string AutoResetEventgetHasEmbeddedSource(ref int value, ref int switchValue, ref int key, Exception e, ref List<string> lines, ref string arg, ref string arg2, ref object objA, ref string arg3, ref List<string>.Enumerator enumerator4, ref string arg4, ref string[] array, ref int num17, ref string arg5, ref IEnumerator<string> enumerator5, ref string arg6, ref IEnumerator<string> enumerator6, ref string arg7, ref string arg8)
    {
      // Both null and empty arg2 count as missing and give 648. Any other string, including
      // whitespace, gives 647.
      int value2 = ((string.IsNullOrEmpty(arg2) ? 1 : 0) * 1 + 647);
      value = value2;
      return default;
    }

    private static bool InvalidCultureNameRestrictedCodeSid(ref int value, ref int switchValue, ref int key, Exception e, ref string arg, ref string arg2, ref HashSet<string> removedKeys, ref Py.GILState gilState10, ref object objA5, ref object objA6, ref object objA7, ref object obj, ref IEnumerator enumerator4, ref object objA8, ref IEnumerator enumerator5, ref object objA9, ref string arg3, ref IDisposable disposable3, ref int num17, ref string arg4, ref bool flag, ref string arg5, CodeIDEPythonComponent component)
    {
      // The only effect is switchValue = 3. No set, enumerator or key is modified.
      switchValue = 3;
      return default;
    }

    private static void VTDECIMALPI(ref int value, ref int switchValue, ref int key, Exception e, ref Task taskObject, ref object objA6, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref Exception ex, ref Exception ex2, ref string arg, CodeIDEPythonComponent component)
    {
      // The caught exception e is stored in both ex and ex2 so that later steps can read either
      // slot. The step then moves to state 242.
      ex = e;
      ex2 = ex;
      value = 242;
    }
  }
}
