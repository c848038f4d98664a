/*
 * Static step methods of CodeIDEPythonComponent, each doing one small action on shared working
 * variables. Each step gets its locals by ref together with the component instance, does one
 * action, and stores what comes next: a step number in SEH_State, or codes in num and num2. The
 * actions include reading through base.Read, taking and releasing the Python GIL, calling a Python
 * callable, disposing Python objects, listing directories, walking enumerators and joining string
 * sets. Branches are written as arithmetic: a 0/1 flag times a step size plus a base number picks
 * one of two next states. Apart from the base-read step, the return values are defaults, so the
 * useful output goes through the ref parameters and the component's fields.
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
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
   /// <summary>
   /// Rebuilds the parameter description: it makes sure the script files exist, then replaces
   /// ApplicationTrustISOEncoder with freshly parsed parameters. The next state depends on whether
   /// the Python engine is already initialized.
   /// </summary>
   private static void CreateGlobalITracingStatusChangedEventArgs(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj2, ref PyModule current, ref RhinoDoc doc, ref GH_Document OwnerDocument, ref PyObject exception, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent) {
      codeIDEPythonComponent.EnsureScriptFiles();
      codeIDEPythonComponent.ApplicationTrustISOEncoder = codeIDEPythonComponent.ParseScriptParams();
      // The flag times one plus 480 gives 481 when PythonEngine.IsInitialized is true and 480 when
      // it is not.
      int SEH_State2 = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 480;
      SEH_State = SEH_State2;
   }

   /// <summary>
   /// Reads the component's archived state through the base class and passes that bool back as the
   /// only real return value here; num is set to 0 afterwards.
   /// </summary>
   private static bool getCommandCAPTCASearcher(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref byte[] array, ref VTFILETIMEGetUnmanagedType typeInfo, ref Version version, ref int num3, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilstate, ref PyModule current, ref RhinoDoc doc, ref GH_Document OwnerDocument, ref PyObject exception, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, GH_IReader reader) {
      bool result = codeIDEPythonComponent.ReadThroughBase(reader);
      num = 0;
      return result;
   }

   /// <summary>
   /// A static method cannot use the base keyword, so this instance wrapper lets the static step
   /// above reach base.Read on the component.
   /// </summary>
   private bool ReadThroughBase(GH_IReader reader)
   {
      return base.Read(reader);
   }

   /// <summary>
   /// Returns a null list, because default for a reference type is null, and leaves the codes 5 and
   /// 148 in num and num2 for the caller.
   /// </summary>
   private static List<HasIdDS> HijriErasetHelpLink(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      num = 5;
      num2 = 148;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Takes the Python GIL and keeps the GILState in the caller's gilstate variable, so it stays
   /// held across later steps until that variable is disposed. Execution moves on to state 264.
   /// </summary>
   private static void SafePEFileHandleIsSignUnspecifiedByte(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref List<HasIdDS> list, ref List<HasIdDS> list2, ref object[] array, ref int num3, ref int num4, ref object obj2, ref Type typeFromHandle, ref object obj3, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj4, ref Type typeFromHandle2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilstate, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int num5, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num6, ref int num7, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess) {
      Py.GILState gil = Py.GIL();
      gilstate = gil;
      SEH_State = 264;
   }

   /// <summary>
   /// Clears the three Python-object fields without disposing them and sets num to 0. The step at
   /// 155 disposes the same objects before clearing them.
   /// </summary>
   private static void DestroyStructurenumberOfElements(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Py.GILState gilstate, CodeIDEPythonComponent codeIDEPythonComponent) {
      codeIDEPythonComponent.NetworkSidLocation = null;
      codeIDEPythonComponent.IsLoggingEnvironmentPermission = null;
      codeIDEPythonComponent.getIsRetvalAggressiveInlining = null;
      num = 0;
   }

   /// <summary>
   /// Calls the Python object thisscript with a single argument, item, and stores the returned
   /// PyObject in pyObject so later steps can use it. Execution moves to state 449, and the bool
   /// result is always false.
   /// </summary>
   private static bool GrayUIFamilyCodePage(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Py.GILState gilstate, ref PyObject item, ref PyObject pyObject, ref bool canResume, CodeIDEPythonComponent codeIDEPythonComponent, PyObject thisscript, IGH_PreviewArgs args) {
      PyObject pyObject2 = thisscript.Invoke(new PyObject[] { item });
      pyObject = pyObject2;
      SEH_State = 449;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Picks the next state from whether a static entry has been set: null gives 350 and non-null
   /// gives 351.
   /// </summary>
   private static bool WriteAttributesgetNumberGroupSeparator(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int num3, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent codeIDEPythonComponent) {
      int hasEntry;
      if (KoreanLunisolarCalendarDowngradeFromWriterLock.SingleCategoryMembershipDataEntry == null) hasEntry = 0; else {
         hasEntry = 1;
      }
      int SEH_State2 = hasEntry * 1 + 350;
      SEH_State = SEH_State2;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Takes the current string from the enumerator, keeps it in text2, and asks the matcher whether
   /// text and that string match. A match gives 1*2+525 = 527; no match gives 525.
   /// </summary>
   private static bool IgnorePersistedDecisionAccessRuleType(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref object obj, ref HashSet<string> hashSet, ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName matcher, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent) {
      string text4 = enumerator.Current;
      text2 = text4;
      int num3 = (matcher.getIsEventHostAssemblyEvidence(text, text2) ? 1 : 0) * 2 + 525;
      SEH_State = num3;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Ends with num = 0 and a null string result, without touching the other ref variables.
   /// </summary>
   private static string getPositionPointerLimitSize(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string arg, ref IDisposable disposable) {
      num = 0;
      return null;
   }

   /// <summary>
   /// Copies text7 into arg so the value outlives this step, then leaves the codes 5 and 682 in num
   /// and num2.
   /// </summary>
   private static string getTimeSeparatorAccessEntries(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<string> list, ref string text, ref string text2, ref object obj, ref string text3, ref List<string>.Enumerator enumerator, ref string text4, ref string[] array, ref int num3, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref IEnumerator<string> enumerator3, ref string text7, ref string arg) {
      string text8 = text7;
      arg = text8;
      num = 5;
      num2 = 682;
      string result = default;
      return result;
   }

   /// <summary>
   /// Checks whether the caught exception wraps another one. With an inner exception the next state
   /// is 1*-2+243 = 241; without one it is 243.
   /// </summary>
   private static void MAXPARAMSpAttributeV(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Task task, ref object obj, ref TaskAwaiter taskAwaiter, ref Py.GILState gilstate, ref Exception ex2, ref Exception item, ref string item2, CodeIDEPythonComponent codeIDEPythonComponent) {
      int hasInner;
      if (item.InnerException == null) hasInner = 0; else {
         hasInner = 1;
      }
      int SEH_State2 = hasInner * -2 + 243;
      SEH_State = SEH_State2;
   }

   /// <summary>
   /// Disposes the object held in disposable and sets num to 4. The variable still refers to the
   /// disposed object, so later steps must not use it again.
   /// </summary>
   private static List<HasIdDS> ConstructionLevelActivatorRegisterTrackingHandler(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      disposable.Dispose();
      num = 4;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Sets the next state to 137 and returns a null list.
   /// </summary>
   private static List<HasIdDS> NlsVersionInfoExEventRegistrationTokenTable(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      SEH_State = 137;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Leaves the codes 5 and 310 in num and num2 and changes nothing else.
   /// </summary>
   private static void IIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICALIsConst(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent codeIDEPythonComponent) {
      num = 5;
      num2 = 310;
   }

   /// <summary>
   /// Sets the next state to 74 and returns a null list.
   /// </summary>
   private static List<HasIdDS> StackCrawlMarkHandleModifier(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      SEH_State = 74;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Loop step over array2. It advances the index num3, then picks 80 while the index is still in
   /// range and 87 once it has passed the end. For a three-element array, going from 1 to 2 gives
   /// 1*-7+87 = 80, and going from 2 to 3 gives 87.
   /// </summary>
   private static List<HasIdDS> MathVARFLAGFUIDEFAULT(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      num3++;
      SEH_State = (num3 < array2.Length ? 1 : 0) * -7 + 87;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Disposes the GILState taken by Py.GIL(), which gives the GIL back. This must happen once for
   /// each acquisition, or other threads are kept out of Python. num is set to 4.
   /// </summary>
   private static void getDebuggingFlagsDirectoryName(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref Py.GILState gilstate, ref object obj, ref object obj2, ref PyModule current, ref RhinoDoc doc, ref GH_Document OwnerDocument, ref PyObject exception, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent) {
      gilstate.Dispose();
      num = 4;
   }

   /// <summary>
   /// Copies arg into text5, then leaves the codes 4 and 705 in num and num2; the returned string
   /// is null.
   /// </summary>
   private static string getResourceExposureLevelBinary(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string arg, ref IDisposable disposable) {
      string text6 = arg;
      text5 = text6;
      num = 4;
      num2 = 705;
      string result = default;
      return result;
   }

   /// <summary>
   /// Each null check sends control to its own state: 477 when the first Python field is already
   /// null, 478 when only the second one is. num is set to 0 only on the path where both objects
   /// were disposed.
   /// </summary>
   private static void ProcessArchitectureIClientFormatterSink(ref int SEH_State, ref int num, ref int num2, CodeIDEPythonComponent codeIDEPythonComponent) {
      // The first Python object is disposed, and its field cleared, before the second is checked.
      // If the second is null, the other fields are left set and the next state handles the
      // cleanup.
      PyObject isLoggingEnvironmentPermission = codeIDEPythonComponent.IsLoggingEnvironmentPermission;
      if (isLoggingEnvironmentPermission == null) {
         SEH_State = 477;
      } else {
         isLoggingEnvironmentPermission.Dispose();
         codeIDEPythonComponent.IsLoggingEnvironmentPermission = null;
         PyObject getIsRetvalAggressiveInlining = codeIDEPythonComponent.getIsRetvalAggressiveInlining;
         if (getIsRetvalAggressiveInlining == null) {
            SEH_State = 478;
         } else {
            getIsRetvalAggressiveInlining.Dispose();
            // The remaining fields are cleared only after both disposals, so a disposed Python
            // object is never left reachable through this component.
            codeIDEPythonComponent.NetworkSidLocation = null;
            codeIDEPythonComponent.IsLoggingEnvironmentPermission = null;
            codeIDEPythonComponent.getIsRetvalAggressiveInlining = null;
            num = 0;
         }
      }
   }

   /// <summary>
   /// Only sets num to 3; the returned bool is false.
   /// </summary>
   private static bool GetPointArrayRegularTokenMask(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Py.GILState gilstate, ref PyObject arg, ref PyObject pyObject, ref bool canResume, CodeIDEPythonComponent codeIDEPythonComponent, PyObject thisscript, IGH_PreviewArgs args) {
      num = 3;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Only sets num to 3; the returned bool is false.
   /// </summary>
   private static bool IDeploymentMetadataEntryTailcall(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int num3, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent codeIDEPythonComponent) {
      num = 3;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Loop test over array using num3 as the index. An index inside the array gives 1*-10+760 =
   /// 750, and an index at or past Length gives 760; for an empty array the first test already
   /// gives 760.
   /// </summary>
   private static List<string> ISymbolWriterTraceOperationBegin(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref string text, ref List<string> list, ref HashSet<string> hashSet, ref string[] array, ref int num3, ref string text2, ref List<string>.Enumerator enumerator, ref string text3, CodeIDEPythonComponent codeIDEPythonComponent) {
      int SEH_State2 = (num3 < array.Length ? 1 : 0) * -10 + 760;
      SEH_State = SEH_State2;
      List<string> result = default;
      return result;
   }

   /// <summary>
   /// Disposes the string enumerator once its walk is over and sets num to 4.
   /// </summary>
   private static List<string> GetFileNamesReaderWriterLockTimedOutException(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<string> list, ref bool flag, ref string text, ref object obj, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4) {
      enumerator.Dispose();
      num = 4;
      List<string> result = default;
      return result;
   }

   /// <summary>
   /// Advances the message enumerator. List&lt;T&gt;.Enumerator is a struct, so it is passed by ref
   /// so that the caller's copy really moves forward. Another item gives 306; the end of the list
   /// gives 308.
   /// </summary>
   private static void getPercentDecimalSeparatorputSubscriptionId(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent codeIDEPythonComponent) {
      int hasNext;
      if (enumerator.MoveNext()) hasNext = 1; else {
         hasNext = 0;
      }
      int SEH_State2 = hasNext * -2 + 308;
      SEH_State = SEH_State2;
   }

   /// <summary>
   /// Reads the current text through FindLastIndexPerformanceData and keeps it in text2 for later
   /// steps. It then compares it with the stored value by exact ordinal match. Equal strings give
   /// state 420, and any difference, including a case-only one, gives 421.
   /// </summary>
   private static void GetDaylightChangesCondBranch(ref int SEH_State, ref int num, ref int num2, ref string text, ref bool flag, ref string text2, CodeIDEPythonComponent codeIDEPythonComponent) {
      string currentText = codeIDEPythonComponent.FindLastIndexPerformanceData();
      text2 = currentText;
      int changed;
      if (string.Equals(text2, codeIDEPythonComponent.getUseAttributeOptionalPermissions, StringComparison.Ordinal)) changed = 0; else {
         changed = 1;
      }
      int SEH_State2 = changed * 1 + 420;
      SEH_State = SEH_State2;
   }

   /// <summary>
   /// Lists the subdirectories of text5 in descending order, comparing the full paths as strings
   /// rather than by any number inside them. For example, a name ending in "9" comes before one
   /// ending in "10". The enumerator is kept in enumerator2 for the steps that follow, and the next
   /// state is 657.
   /// </summary>
   private static string StlocGetConnectionInterface(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<string> list, ref string text, ref string text2, ref object obj, ref string text3, ref List<string>.Enumerator enumerator, ref string text4, ref string[] array, ref int num3, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref IEnumerator<string> enumerator3, ref string text7, ref string itemInt) {
      IEnumerator<string> enumerator4 = Directory.GetDirectories(text5).OrderByDescending((string source) => source).GetEnumerator();
      enumerator2 = enumerator4;
      SEH_State = 657;
      string result = default;
      return result;
   }

   /// <summary>
   /// Leaves the codes 5 and 743 in num and num2; the returned list is null.
   /// </summary>
   private static List<string> FaultLinkedSlot(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<string> list, ref bool flag, ref string text, ref object obj, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4) {
      num = 5;
      num2 = 743;
      List<string> result = default;
      return result;
   }

   /// <summary>
   /// Builds a one-character separator from two char literals and keeps its array in obj. It then
   /// joins the set's entries sorted by ordinal order into text5. Sorting first makes the joined
   /// text depend only on the set's contents, not on hash order or culture, so {"b","a"} and
   /// {"a","b"} give the same string. flag is set to true and the codes 5 and 383 go to num and
   /// num2.
   /// </summary>
   private static bool getConstructionExceptionReplicator(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int num3, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent codeIDEPythonComponent) {
      ref string joined = ref text5;
      char[] separator = new char[1];
      obj = separator;
      separator[0] = (char)('M' ^ 'G');
      joined = string.Join(new string(separator), hashSet.OrderBy((string item) => item, StringComparer.Ordinal));
      flag = true;
      num = 5;
      num2 = 383;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Branches on the access mode of parameter num3. For tree access the flag is 1, so (1-1)*-1+258
   /// = 258; for item or list access the flag is 0, so (0-1)*-1+258 = 259. num3 must be a valid
   /// index into ApplicationTrustISOEncoder, or the indexer throws.
   /// </summary>
   private static void FSourceGetArray(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref List<HasIdDS> list, ref List<HasIdDS> list2, ref object[] array, ref int num3, ref int num4, ref object obj2, ref Type typeFromHandle, ref object obj3, ref MethodInfo methodInfo, ref object[] array2, ref MethodInfo methodInfo2, ref object obj4, ref Type typeFromHandle2, ref object obj5, ref MethodInfo methodInfo3, ref object[] array3, ref Py.GILState gilstate, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int num5, ref bool flag, ref PyTuple pyTuple, ref PyObject pyObject, ref PyTuple pyTuple2, ref int num6, ref int num7, ref PyObject pyObject2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess) {
      int isTreeAccess = codeIDEPythonComponent.ApplicationTrustISOEncoder[num3].Access == GH_ParamAccess.tree ? 1 : 0;
      int nextState = (isTreeAccess + -1) * -1 * 1 + 258;
      SEH_State = nextState;
   }

   /// <summary>
   /// Picks the next state from flag alone: true gives 779 and false gives 780. The returned
   /// runtime info is a default value.
   /// </summary>
   private static CodeIDEPythonComponent.PyRuntimeInfo WriteExtendedAttributesSyncRoot(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref Process process, ref string text, ref string text2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] array, ref PyRuntimeInfo pyRuntimeInfo2, ref string text3, ref string text4, ref Exception ex2, ref string text5, string text6, bool flag, bool flag2) {
      int branch;
      if (flag) branch = 0; else {
         branch = 1;
      }
      int SEH_State2 = branch * 1 + 779;
      SEH_State = SEH_State2;
      PyRuntimeInfo result = default;
      return result;
   }

   /// <summary>
   /// Only sets num to 0.
   /// </summary>
   private static void AtImpliedTransform(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Task task, ref object obj, ref TaskAwaiter taskAwaiter, ref Py.GILState gilstate, ref Exception ex2, ref Exception exception, ref string text, CodeIDEPythonComponent codeIDEPythonComponent) {
      num = 0;
   }

   /// <summary>
   /// Sets the next state to 189 and returns a null list.
   /// </summary>
   private static List<HasIdDS> ManualResetEventSlimCallConvCdecl(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<HasIdDS> list, ref string text, ref string[] array, ref object obj, ref string text2, ref Py.GILState gilstate, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref object obj6, ref string text3, ref Dictionary<string, (string Translation, string RawJson)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Translation, string RawJson)> dictionary2, ref bool flag, ref string[] array2, ref int num3, ref string text7, ref Match match, ref int num4, ref int num5, ref int num6, ref int num7, ref object obj7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list2, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list3, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num8, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent codeIDEPythonComponent) {
      SEH_State = 189;
      List<HasIdDS> result = default;
      return result;
   }

   /// <summary>
   /// Starts the task from GetFuncCustDataModeNOOP and keeps it in task so a later step can wait on
   /// it. A task that has already completed gives 509; one still running gives 1*5+509 = 514.
   /// </summary>
   private static bool CategoryMembershipSectionRijndaelManagedTransformMode(ref int SEH_State, ref int num, ref int num2, Exception ex, ref object obj, ref byte[] array, ref VTFILETIMEGetUnmanagedType typeInfo, ref Version version, ref int num3, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilstate, ref PyModule current, ref RhinoDoc doc, ref GH_Document OwnerDocument, ref PyObject exception, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, GH_IReader reader) {
      Task task2 = codeIDEPythonComponent.GetFuncCustDataModeNOOP();
      task = task2;
      int pending;
      if (task.IsCompleted) pending = 0; else {
         pending = 1;
      }
      int SEH_State2 = pending * 5 + 509;
      SEH_State = SEH_State2;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Checks whether the Python engine is running: initialized gives 338, not initialized gives
   /// 337.
   /// </summary>
   private static bool SoapFieldAttributeRegistryPermission(ref int SEH_State, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref HashSet<string> hashSet, ref Py.GILState gilstate, ref object obj, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string text3, ref IDisposable disposable, ref int num3, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent codeIDEPythonComponent) {
      int nextState = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 337;
      SEH_State = nextState;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Checks whether the callable field is set. If it is present, the next state is 443; if it is
   /// null, it is 1*2+443 = 445.
   /// </summary>
   private static bool ITypeLibImporterNotifySinkVTUI(ref int SEH_State, ref int num, ref int num2, Exception ex, ref Py.GILState gilstate, ref PyObject arg, ref PyObject arg2, ref bool canResume, CodeIDEPythonComponent codeIDEPythonComponent, PyObject thisscript, IGH_PreviewArgs args) {
      int isMissing;
      if (codeIDEPythonComponent.CMSCOMSERVERFLAGSetCompressedStack != null) isMissing = 0; else {
         isMissing = 1;
      }
      int SEH_State2 = isMissing * 2 + 443;
      SEH_State = SEH_State2;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Tries to parse the OpenSSL version text of the runtime info. The result goes straight into
   /// the caller's parsedVersion through the out argument. Success gives state 792 and failure
   /// gives 793.
   /// </summary>
   private static bool NoPropagateInheritReadLines(ref int SEH_State, ref int num, ref int num2, ref object obj, ref Version version, ref Version parsedVersion, ref string text, PyRuntimeInfo pyRuntimeInfo) {
      int number;
      if (LocalIsJITOptimizerDisabled(pyRuntimeInfo.OpenSslVersion, out parsedVersion)) number = 0; else {
         number = 1;
      }
      int SEH_State2 = number * 1 + 792;
      SEH_State = SEH_State2;
      bool result = default;
      return result;
   }

   /// <summary>
   /// Walks the list of Python objects. List&lt;PyObject&gt;.Enumerator is a struct, so it is taken
   /// by ref so that the advance is kept. Another object gives 1*-2+318 = 316; the end of the list
   /// gives 318.
   /// </summary>
   private static void getProgIDGetCachedSoapAttribute(ref int SEH_State, ref int num, ref int num2, Exception ex, ref List<PyObject> pyObjects, ref List<object> list, ref Type type, ref List<object> list2, ref List<PyObject>.Enumerator enumerator, ref object obj, ref object obj2, PyObject thisscript, IGH_DataAccess dataAccess, int i) {
      int hasNext;
      if (enumerator.MoveNext()) hasNext = 1; else {
         hasNext = 0;
      }
      int SEH_State2 = hasNext * -2 + 318;
      SEH_State = SEH_State2;
   }

   /// <summary>
   /// Kills the given process, then leaves the codes 4 and 327 in num and num2.
   /// </summary>
   private static void getDaylightTransitionStartGetCompressedStack(ref int SEH_State, ref int num, ref int num2, Exception ex, Process process) {
      process.Kill();
      num = 4;
      num2 = 327;
   }
}
