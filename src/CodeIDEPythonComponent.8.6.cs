/*
 * Holds single steps of several flattened state machines for a Grasshopper component that runs
 * Python code through Python.Runtime. Each static method gets its machine's locals by reference,
 * does one small action (matching a file name, taking or releasing the GIL, unpacking a Python
 * return tuple, parsing a version) and then stores the next step number in state, or sets
 * exitKind, sometimes with resumeAt, to tell the caller to leave the step loop or continue
 * elsewhere. Methods with the same parameter list share the same locals, so a value one step
 * writes is read by a later step. Two-way branches are arithmetic: a condition becomes 0 or 1,
 * which is multiplied and offset to give one of two step numbers. Non-void steps return a real
 * value only when they set exitKind to 0; every other step returns the type's default.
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
using System.Threading;
using System.Threading.Tasks;

using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;

using static System.Runtime.CompilerServices.getCountersignatureGetParentToken;

using DefaultInterpolatedStringHandler = System.Runtime.CompilerServices.DefaultInterpolatedStringHandler;
using Exception = System.Exception;
using File = System.IO.File;
using Task = System.Threading.Tasks.Task;
using TaskCompletionSource = System.Threading.Tasks.TaskCompletionSource<bool>;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies text2 into text3, then leaves the step loop with exit kind 7 and resume point
        /// 683. The returned string is always null, so the value this step produces exists only in
        /// text3 and in the caller's copy of text2.
        /// </summary>
        private static string ArrayListDebugViewArrayTypeInfo(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable) { string current = text2; text3 = current; exitKind = 7; resumeAt = 683; string result = default; return result; }
        /// <summary>
        /// Stores the current box as the clipping box and sets hasBox to true, so later code can
        /// tell a box was found. It then exits with kind 4 and resume point 415. The returned bool
        /// is always false and does not signal whether a box was found; hasBox does.
        /// </summary>
        private static bool CustomAttributeNamedParameterDESCUNION(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox box, ref object syncRoot, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { clippingBox = box; bool flag = true; hasBox = flag; exitKind = 4; resumeAt = 415; bool returned = default; return returned; }
        /// <summary>
        /// Reads the component's current string and compares it ordinally with
        /// LoaderAllocatorGBEncoding. Ordinal comparison makes the check case-sensitive and
        /// culture-independent. If the strings are equal the result is 0*1+396 = 396, otherwise
        /// 397. The value read is also kept in current for later steps.
        /// </summary>
        private static void EmitWriteLineInAttribute(ref int state, ref int exitKind, ref int resumeAt, ref string text, ref bool flag, ref string current, CodeIDEPythonComponent component) { string value = component.AtIdrefasyncResult(); current = value; int next = (string.Equals(current, component.LoaderAllocatorGBEncoding, StringComparison.Ordinal) ? 0 : 1) * 1 + 396; state = next; }
        /// <summary>
        /// Stores the fetched value in the argument array at the current index and then goes to
        /// step 235. The index must already be inside the bounds of values, or the assignment
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static void getHasEmbeddedSourcegetLastAccessTimeUtc(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool succeeded, ref PyTuple tuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, global::Grasshopper.Kernel.IGH_DataAccess access) { values[index] = value; state = 235; }
        /// <summary>
        /// Final step of its machine: exit kind 0 together with the found flag as the real result
        /// of the search.
        /// </summary>
        private static bool GetModulesVtableLayoutMask(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int count, ref string text3, ref bool found, ref string text4, CodeIDEPythonComponent component) { bool result = found; exitKind = 0; return result; }
        /// <summary>
        /// Exits with kind 1 and a default false. Whether anything was drawn is not carried by this
        /// return value.
        /// </summary>
        private static bool opUnaryNegationMaxDegreeOfParallelism(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject drawMethod, IGH_PreviewArgs args) { exitKind = 1; bool returned = default; return returned; }
        /// <summary>
        /// Tries to parse the runtime's PythonVersion string and writes the parsed Version straight
        /// into a field of the closure, so later steps can read it from there. If parsing succeeds
        /// the next step is 1+577 = 578; if it fails, including a null or malformed string such as
        /// "3.x", it is 577. Version.TryParse needs at least major.minor, so "3" alone also goes to
        /// 577.
        /// </summary>
        private static StaticMethodOnlyLPTStr SponsorStateHours(ref int state, ref int exitKind, ref int resumeAt, ref PersianCalendarAssemblyReferenceFlags closure, ref List<PyRuntimeInfo> runtimes, ref object syncRoot, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref PyRuntimeInfo runtime3, ref DefaultInterpolatedStringHandler handler1, ref string message, ref DefaultInterpolatedStringHandler handler2, getVariantTypeIBindableIterableOrIIterable options, CodeIDEPythonComponent component) { int next = (Version.TryParse(closure.GetCountSafeEnterprisePolicyLevel.PythonVersion, out closure.EnumAssembliesFlagsAddrOfPinnedObject) ? 1 : 0) * 1 + 577; state = next; StaticMethodOnlyLPTStr result = default; return result; }
        /// <summary>
        /// Takes only the file name part of path, so the pattern is tested against the name without
        /// its directory. If the name matches, the next step is 0*5+666 = 666; otherwise it is
        /// 1*5+666 = 671. A null path gives a null name, and IsMatch then throws
        /// ArgumentNullException.
        /// </summary>
        private static string OriginalIssuerautoFlush(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable) { string name = Path.GetFileName(path); fileName = name; int matched; if (pattern.IsMatch(fileName)) matched = 0; else { matched = 1; } int next = matched * 5 + 666; state = next; string result = default; return result; }
        /// <summary>
        /// Ends the machine with exit kind 0 and changes nothing else. Whatever the earlier steps
        /// left in result is the outcome.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEMACHINEIComparer(ref int state, ref int exitKind, ref int resumeAt, ref StaticMethodOnlyLPTStr result, ref object syncRoot, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component) { exitKind = 0; }
        /// <summary>
        /// Advances the enumerator. If another item exists the next step is 1*-8+672 = 664, where
        /// the item is handled; when the sequence is exhausted it is 0*-8+672 = 672.
        /// </summary>
        private static string IIteratorMuiResourceTypeIdIntEntry(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref string text2, ref string text3, ref string text4, ref IDisposable disposable) { int next = (enumerator.MoveNext() ? 1 : 0) * -8 + 672; state = next; string result = default; return result; }
        /// <summary>
        /// Exits with kind 2 and resume point 471 and touches no other locals, so the scope,
        /// documents and result keep the values earlier steps gave them.
        /// </summary>
        private static void PortableExecutableKindsRuntimeCompatibilityAttribute(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object obj1, ref object obj2, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component) { exitKind = 2; resumeAt = 471; }
        /// <summary>
        /// Exits with kind 3 and returns a null list. Any collected results stay in the results
        /// local rather than in the return value.
        /// </summary>
        private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> SharedStaticsTailStream(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> results, ref string code, ref string[] lines, ref object syncRoot, ref string text1, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lineArray, ref int lineIndex, ref string line, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> list2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object obj13, ref int int5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component) { exitKind = 3; List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default; return result; }
        /// <summary>
        /// Moves one level down the exception chain. The new inner is dereferenced straight away,
        /// so this step may be entered only when inner has an InnerException. If the new level has
        /// a further inner exception, the next step is 1*-2+219 = 217; at the deepest level it is
        /// 219. For example, with A wrapping B wrapping C, the first pass sets inner to B and picks
        /// 217, and the next pass sets it to C and picks 219.
        /// </summary>
        private static void DirectoryNotFoundExceptiongetKeyPair(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component) { Exception next = inner.InnerException; inner = next; int nextState = (inner.InnerException == null ? 0 : 1) * -2 + 219; state = nextState; }
        /// <summary>
        /// Takes the lock on syncRoot. Because the ref overload is used, lockTaken becomes true
        /// only once the lock is really held, and a later step must call Monitor.Exit only in that
        /// case. It then checks the Python engine: if already initialized the next step is 525, if
        /// not it is 1*2+525 = 527. The returned Task is always null.
        /// </summary>
        private static Task DiscretionaryAclAppendPrivatePath(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component) { Monitor.Enter(syncRoot, ref lockTaken); int next = (PythonEngine.IsInitialized ? 0 : 1) * 2 + 525; state = next; Task result = default; return result; }
        /// <summary>
        /// Disposes the GIL state, which releases the Python global interpreter lock this machine
        /// took, then exits with kind 3. It must run once for each acquire, or other threads can no
        /// longer run Python.
        /// </summary>
        private static void ContainedInAnotherAssemblyCOMException(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool succeeded, ref PyTuple tuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, global::Grasshopper.Kernel.IGH_DataAccess access) { ((IDisposable)gil).Dispose(); exitKind = 3; }
        /// <summary>
        /// Advances the outer string enumerator. If an item is available the next step is 648-12 =
        /// 636, where it is handled; once the enumerator is exhausted it is 648.
        /// </summary>
        private static string COREFILELOADIsNull(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string text1, ref string text2, ref object syncRoot, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> enumerator1, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref string text7) { int next = (enumerator1.MoveNext() ? 1 : 0) * -12 + 648; state = next; string result = default; return result; }
        /// <summary>
        /// Moves to the next directory entry. While the new index is still inside the array the
        /// next step is 654-21 = 633, which handles that entry; after the last one it is 654. For
        /// example, with 3 entries, going from index 2 to 3 gives 3 &lt; 3 as false and so 654.
        /// </summary>
        private static string UIntegerDispatchException(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string text1, ref string text2, ref object syncRoot, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> enumerator1, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref string text7) { int nextIndex = entryIndex + 1; entryIndex = nextIndex; int next = (entryIndex < entries.Length ? 1 : 0) * -21 + 654; state = next; string result = default; return result; }
        /// <summary>
        /// Disposes the current Python output item, releasing the reference to it, and then exits
        /// with kind 3. A null item would throw NullReferenceException here.
        /// </summary>
        private static void IsCanonicalSetCurrentThreadActivityId(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool succeeded, ref PyTuple tuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, global::Grasshopper.Kernel.IGH_DataAccess access) { ((IDisposable)item).Dispose(); exitKind = 3; }
        /// <summary>
        /// Makes the script's return value a tuple in every case. A tuple is wrapped as it is, and
        /// any other single object becomes a one-element tuple, so later steps can index it the
        /// same way. The loop count is capped at the smaller of the tuple length and the number of
        /// outputs. For example, 3 returned values with 2 outputs fill 2, and a single non-tuple
        /// value with 4 outputs fills only the first. Extra values are dropped. The output index
        /// starts at 0 and the loop continues at step 260.
        /// </summary>
        private static void AuditRuleInitobj(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool succeeded, ref PyTuple tuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, global::Grasshopper.Kernel.IGH_DataAccess access) { PyTuple wrapped = PyTuple.IsTupleType(returned) ? new PyTuple(returned) : new PyTuple(new PyObject[] { returned }); returnedTuple = wrapped; int limit = Math.Min((int)((PyObject)returnedTuple).Length(), outputs.Count); outputCount = limit; int start = 0; outputIndex = start; state = 260; }
        /// <summary>
        /// Exits with kind 3 and changes no locals. The GIL, argument list and returned objects
        /// stay as they are for the caller to handle.
        /// </summary>
        private static void EmptyFailIgnore(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref object syncRoot, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputs, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object target1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int pyIndex, ref bool succeeded, ref PyTuple tuple, ref PyObject returned, ref PyTuple returnedTuple, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, global::Grasshopper.Kernel.IGH_DataAccess access) { exitKind = 3; }
        /// <summary>
        /// Ends this machine with exit kind 0 and does nothing else, so the GIL state in gil is
        /// left as it is.
        /// </summary>
        private static void OptionalPtrToStringAuto(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component) { exitKind = 0; }
        /// <summary>
        /// Exits with kind 4 and resume point 721. The returned list is always null, and the
        /// collected paths stay in the results local.
        /// </summary>
        private static List<string> PolicyManagergetSetActorAsReferenceWhenCopyingClaimsIdentity(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> results, ref bool lockTaken, ref string text1, ref object syncRoot, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref string text4) { exitKind = 4; resumeAt = 721; List<string> result = default; return result; }
        /// <summary>
        /// Builds a three-part version from capture groups 1 to 3 of the match. For example, groups
        /// "3", "9" and "10" give 3.9.10. Each group must be a decimal integer that fits in int. An
        /// empty group throws FormatException, and a number that is too large throws
        /// OverflowException. On success the step returns true with exit kind 0.
        /// </summary>
        private static bool setResourcesLUIDANDATTRIBUTES(ref int state, ref int exitKind, ref int resumeAt, ref object syncRoot, ref Match match, ref Version version, string text) { version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value)); bool result = true; exitKind = 0; return result; }
        /// <summary>
        /// Loop test over the source lines. While lineIndex is inside lineArray the next step is
        /// 89-7 = 82, which processes that line; after the last line it is 89.
        /// </summary>
        private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getDynamicBaseVarianceMask(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> results, ref string code, ref string[] lines, ref object syncRoot, ref string text1, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lineArray, ref int lineIndex, ref string line, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> list2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object obj13, ref int int5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component) { int next = (lineIndex < lineArray.Length ? 1 : 0) * -7 + 89; state = next; List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default; return result; }
        /// <summary>
        /// Reads the component's cached Python object into pyObject. If it is null the next step is
        /// 402; otherwise it is 403, where the object is used.
        /// </summary>
        private static bool ComEventInterfaceAttributeRemoteAppEntry(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox box, ref object syncRoot, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { PyObject current = component.MSILManifestFlags; pyObject = current; int next = (pyObject == null ? 0 : 1) * 1 + 402; state = next; bool returned = default; return returned; }
        /// <summary>
        /// Returns the result of calling KeyExchangeAddFullTrustAssembly with the component's
        /// PermissionSetNameSqrt value and the preview arguments, with exit kind 0.
        /// </summary>
        private static bool StandardDategetIsRetval(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, IGH_PreviewArgs args) { bool result = component.KeyExchangeAddFullTrustAssembly(component.PermissionSetNameSqrt, args); exitKind = 0; return result; }
        /// <summary>
        /// Exits with kind 5 and resume point 150 and returns a null list. Any parsed parameters
        /// stay in results and the other by-reference locals.
        /// </summary>
        private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> HostAppDomainEvidenceIsVirtual(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> results, ref string code, ref string[] lines, ref object syncRoot, ref string text1, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lineArray, ref int lineIndex, ref string line, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> list2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object obj13, ref int int5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component) { exitKind = 5; resumeAt = 150; List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default; return result; }
        /// <summary>
        /// Checks the runtime's SysPath. If it is null or empty the next step is 552, and if it has
        /// text it is 551, so an empty string and a missing value take the same branch.
        /// </summary>
        private static void FormatterAlgorithmResourceLocation(ref int state, ref int exitKind, ref int resumeAt, ref StaticMethodOnlyLPTStr result, ref object syncRoot, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component) { int next = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551; state = next; }
        /// <summary>
        /// Returns the dictionary built by earlier steps as the real result, with exit kind 0. It
        /// is the same instance, not a copy.
        /// </summary>
        private static Dictionary<string, object> CeqSoapIdref(ref int state, ref int exitKind, ref int resumeAt, ref Dictionary<string, object> values, ref object syncRoot) { Dictionary<string, object> result = values; exitKind = 0; return result; }
        /// <summary>
        /// Exits with kind 5 and resume point 657 and returns null. Any path found so far stays in
        /// the by-reference string locals.
        /// </summary>
        private static string BackspaceRoundtripKind(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<string> paths, ref string text1, ref string text2, ref object syncRoot, ref string text3, ref List<string>.Enumerator listEnumerator, ref string text4, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> enumerator1, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref string text7) { exitKind = 5; resumeAt = 657; string result = default; return result; }
        /// <summary>
        /// Takes the Python GIL and keeps its state in gil, so a later step can release it by
        /// disposing that state. Python objects may be touched only while it is held. Processing
        /// continues at step 211.
        /// </summary>
        private static void TaskCreationOptionsSoapAction(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Task task, ref object syncRoot, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component) { Py.GILState acquired = Py.GIL(); gil = acquired; state = 211; }
        /// <summary>
        /// Returns the collected runtime list as the real result, with exit kind 0. An empty list
        /// means no runtime was added, not a failure.
        /// </summary>
        private static List<PyRuntimeInfo> StackTraceBlockSizeValue(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtime, ref string text3, CodeIDEPythonComponent component) { List<PyRuntimeInfo> result = runtimes; exitKind = 0; return result; }
        /// <summary>
        /// Sets getRelatedActivityIdFailDebug from AvailableFreeSpaceSubscribe before calling the
        /// base AddedToDocument. Because of this order, anything the base call triggers already
        /// sees the new value. Then the step ends with exit kind 0.
        /// </summary>
        private static void setSoapActionSEPEnd(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, GH_Document document) { getRelatedActivityIdFailDebug = component.AvailableFreeSpaceSubscribe(); ((CodeIDEBaseComponent)component).AddedToDocument(document); exitKind = 0; }
        /// <summary>
        /// Exits with kind 2 and resume point 613 and returns null. The process, pattern and
        /// enumerator locals keep their current values for the resumed code.
        /// </summary>
        private static string IBindableIteratorMAXPARAMS(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string path, ref string fileName, ref string text1, ref IDisposable disposable) { exitKind = 2; resumeAt = 613; string result = default; return result; }
        /// <summary>
        /// Disposes the enumerator's disposable wrapper, ending the loop over the names, then exits
        /// with kind 3. The found flag is not returned here; the bool result is always false.
        /// </summary>
        private static bool ctimeUnsafeRegisterWaitForSingleObject(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string name, ref IDisposable disposable, ref int count, ref string text3, ref bool found, ref string text4, CodeIDEPythonComponent component) { disposable.Dispose(); exitKind = 3; bool result = default; return result; }
        /// <summary>
        /// Checks whether CreateTokenZoom.IChannelDataStoreSynchronized is set. If it is null the
        /// next step is 70, and if it is present it is 71.
        /// </summary>
        private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ReturnParameterIsErrorRedirected(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> results, ref string code, ref string[] lines, ref object syncRoot, ref string text1, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lineArray, ref int lineIndex, ref string line, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> list2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object obj13, ref int int5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component) { int present; if (CreateTokenZoom.IChannelDataStoreSynchronized == null) present = 0; else { present = 1; } int next = present * 1 + 70; state = next; List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default; return result; }
        /// <summary>
        /// Jumps unconditionally to step 139 and leaves all locals as they are.
        /// </summary>
        private static List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> TaskWaitBehaviorSidNameUse(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> results, ref string code, ref string[] lines, ref object syncRoot, ref string text1, ref Py.GILState gil, ref object obj1, ref object obj2, ref object obj3, ref IEnumerator enumerator1, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lineArray, ref int lineIndex, ref string line, ref Match match, ref int int1, ref int int2, ref int int3, ref int int4, ref object obj6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list1, ref object obj7, ref object obj8, ref object obj9, ref object obj10, ref List<string> list2, ref object obj11, ref object obj12, ref IEnumerator enumerator3, ref object obj13, ref int int5, ref string text10, ref bool flag3, ref string text11, CodeIDEPythonComponent component) { state = 139; List<getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default; return result; }
        /// <summary>
        /// Checks the value returned from Python. If it is not null the next step is 410, where it
        /// is used; if it is null it is 411.
        /// </summary>
        private static bool GetDefaultWriterFormatNamespace(ref int state, ref int exitKind, ref int resumeAt, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject result, ref object value, ref BoundingBox box, ref object syncRoot, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component) { int next = ((object)result != null ? 0 : 1) * 1 + 410; state = next; bool returned = default; return returned; }
    }
}
