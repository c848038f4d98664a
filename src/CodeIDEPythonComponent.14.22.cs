/*
 * These static steps drive the Python side of the component: they resolve the interpreter, read
 * script files, run code under the Python global interpreter lock, and collect messages and output
 * values. Each step works only on locals the caller owns and passes by ref, plus a few static
 * fields. A step either writes the number of the following step into gStateFlags or sets state and
 * labelParameters, and it returns a default value, so real results travel through the ref
 * arguments. A later step relies on what an earlier one left in those variables, such as the
 * enumerator at 262 that is advanced at 32, or the GIL taken at 108. The nested PyRuntimeInfo
 * accessors each read or write a single field and clear labelParameters.
 */
using Grasshopper.Kernel;
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Python.Runtime;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ignores its exception, message enumerator, message and component arguments. It leaves
        /// gStateFlags unchanged and reports only through state and labelParameters.
        /// </summary>
        static void ThrowOnUnmappableCharComparisonResult(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // Sets state to 4 and labelParameters to 298, unlike the steps that pick their
            // successor through gStateFlags.
            state = 4;
            labelParameters = 298;
            return;
        }


        /// <summary>
        /// Advances the argument enumerator that CriticalHandleRanToCompletion set up, then
        /// branches on whether another argument is available. The result stays in the ref locals,
        /// so the returned PyRuntimeInfo is always default.
        /// </summary>
        static PyRuntimeInfo IsEquivalentToMCMkeys(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref bool flag, ref List<string> arguments, ref string argument, ref object syncRoot, ref string[] parts, ref int index, ref string text1, ref string text2, ref List<string> list1, ref List<string> results, ref IEnumerator<string> argumentEnumerator, ref string text3, ref string text4, ref PyRuntimeInfo info, ref string text5, ref PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component)
        {
            // MoveNext true gives 1 * -6 + 499 = 493, and false gives 499. Because the enumerator
            // is a ref parameter, the advance is visible to the step that reads Current next.
            int nextState = (argumentEnumerator.MoveNext() ? 1 : 0) * -6 + 499;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Converts one value and stores it into the caller's values array, at the slot given by
        /// the caller's index.
        /// </summary>
        static void ConvertHexDigitResources(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref object target, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members1, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members2, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict scope, ref int pyIndex, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number1, ref int number2, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // The index must lie within values. If it does not, the store throws
            // IndexOutOfRangeException before gStateFlags moves on to 247.
            values[index] = Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment.getCOMRedirectionSectionHostPolicyLevel.OpenStandardOutputICloneable(value);
            gStateFlags = 247;
        }


        /// <summary>
        /// Final step of a string-collecting loop: it appends the current item and hands the list
        /// back to the caller.
        /// </summary>
        static List<string> GREGORIANXLITENGLISHNativeOffset(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<string> results, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string item, string filePath)
        {
            // Results is a ref local, so the returned list and the caller's variable are the same
            // instance. No duplicate check is made here.
            results.Add(item);
            List<string> list = results;
            // A state of 0 together with a non-default return value marks this as the path that
            // finishes with a result.
            state = 0;
            return list;
        }


        /// <summary>
        /// Resets the component's shared static state: it clears the cached runtime info, resolved
        /// paths and related references, and assigns a new object to one field.
        /// </summary>
        static void BackgroundGreenAddArgument(ref int gStateFlags, ref int state, ref int labelParameters)
        {
            // The first field is set from an external constant rather than cleared.
            ManagedMaskIMPLTYPEFLAGFRESTRICTED = ReasonSafeBuffer.AllowMultipleLoadDriver;
            pyRuntimeInfo = null;
            CategoryMembershipDataEntryFieldIdScopeTree = null;
            getDeclaringTypeUnmanagedMemoryAccessor = null;
            // Assigns a new object instance, so anything that later locks on this field uses the
            // new instance.
            IsDBNullSelfAffectingProcessMgmt = new object();
            EnableDelegationResolveSystemPolicy = null;
            // Clearing both interpreter paths forces them to be resolved again before use.
            rhinoPyPath = null;
            pyExePath = null;
            // Clearing this flag means that, within the current solve, Python counts as not ready
            // until some step sets the flag again.
            pythonReadyThisSolve = false;
            state = 0;
            return;
        }


        /// <summary>
        /// Branches on whether a cached dynamic call site has already been created. The result list
        /// is built by other steps.
        /// </summary>
        static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> getErrorReportUrlSparselyPopulatedArrayFragment(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] lines, ref object item1, ref string line, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref object item6, ref string text1, ref Dictionary<string, (string, string)> entries1, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object item7, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref IEnumerator enumerator3, ref object item14, ref int index2, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            // A null cache gives 0 * 1 + 83 = 83, and an existing one gives 84.
            int nextState = ((LIBFLAGSGetStringAndRelease.DirectoryNotFoundExceptionGetTypeLibName == null) ? 0 : 1) * 1 + 83;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Checks a cached call site in the name-scanning sequence that
        /// SystemAuditCallbackDeploymentData starts.
        /// </summary>
        static bool DebuggerStepperBoundaryAttributeDateTimeResult(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref IEnumerator enumerator2, ref object current, ref string text1, ref IDisposable disposable, ref int index, ref string text2, ref bool flag, ref string text3, CodeIDEPythonComponent component)
        {
            // Null goes to 592, non-null to 593.
            int nextState = ((HSVersionAdded.CopyrightDescriptionMetadataEntry == null) ? 0 : 1) * 1 + 592;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Begins walking the component's persisted runtime messages.
        /// </summary>
        static void QualifiedAcegetStructuralEqualityComparer(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so it must be kept in the ref local and not in a
            // copy, or the advances made in later steps would be lost. Changing persistCompMsg
            // while the walk is running makes a later MoveNext throw InvalidOperationException.
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e = component.persistCompMsg.GetEnumerator();
            messageEnumerator = e;
            gStateFlags = 293;
            return;
        }


        /// <summary>
        /// Reads the item at the enumerator's current position and then checks a lazily created
        /// call site.
        /// </summary>
        static bool UseUserProtectedKeySoapAttribute(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref IEnumerator enumerator2, ref object current, ref string text1, ref IDisposable disposable, ref int index, ref string text2, ref bool flag, ref string text3, CodeIDEPythonComponent component)
        {
            // This is valid only after a MoveNext on enumerator2 that returned true.
            current = enumerator2.Current;
            // Null goes to 578, non-null to 579.
            int nextState = ((HSVersionAdded.setPMDesignatorFileSystemRights == null) ? 0 : 1) * 1 + 578;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Opening step of the name-scanning sequence: it loads the script and gets the interpreter
        /// ready for it.
        /// </summary>
        static bool SystemAuditCallbackDeploymentData(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref string path, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object item1, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref IEnumerator enumerator2, ref object current, ref string text1, ref IDisposable disposable, ref int index, ref string text2, ref bool flag, ref string text3, CodeIDEPythonComponent component)
        {
            // Reads the whole file at once. A missing or unreadable path throws here, before the
            // GIL is taken.
            source = File.ReadAllText(path);
            // With an ordinal comparer, names that differ only in case, such as "X" and "x", count
            // as two entries.
            names = new HashSet<string>(StringComparer.Ordinal);
            // Py.GIL() acquires the interpreter lock and returns a GILState. That state has to be
            // disposed by a later step on the same thread to release the lock, which is why it is
            // kept in a ref local across steps.
            gil = Py.GIL();
            gStateFlags = 564;
            return default;
        }


        /// <summary>
        /// Branches on text4 and ignores every other argument.
        /// </summary>
        static PyRuntimeInfo CompressedStackRunDataTBStr(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref object syncRoot, ref Process process, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo info1, ref string[] parts, ref PyRuntimeInfo info2, ref string text3, ref string text4, ref string text5, ref Exception error, ref string text6, string arguments, bool flag)
        {
            // A non-null text4 goes to 517, and null goes to 519. An empty string still counts as
            // non-null here.
            int nextState = ((text4 != null) ? 0 : 1) * 2 + 517;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Sets state to 4 and labelParameters to 284 without touching gStateFlags or any of the
        /// Python objects.
        /// </summary>
        static void AceQualifierCommonProgramFilesX(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref object target, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members1, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members2, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict scope, ref int pyIndex, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number1, ref int number2, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            state = 4;
            labelParameters = 284;
            return;
        }


        /// <summary>
        /// Checks one of the shared lazily created call sites.
        /// </summary>
        static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> capacityMSIL(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] lines, ref object item1, ref string line, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref object item6, ref string text1, ref Dictionary<string, (string, string)> entries1, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object item7, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref IEnumerator enumerator3, ref object item14, ref int index2, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            // Null goes to 154, non-null to 155.
            int nextState = ((LIBFLAGSGetStringAndRelease.EndOfLineShiftPressed == null) ? 0 : 1) * 1 + 154;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Chooses a path depending on whether a text setting on the component is present.
        /// </summary>
        static void AssertDigit(ref int gStateFlags, ref int state, ref int labelParameters, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members1, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members2, ref int count1, ref int index1, ref Type type1, ref IGH_Param param1, ref IGH_Param param2, ref int count2, ref int index2, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, ref object item, CodeIDEPythonComponent component)
        {
            // The multiplier is the reverse of the null checks elsewhere: null or empty gives 1 *
            // 1 + 215 = 216, and any other text gives 215.
            int nextState = ((string.IsNullOrEmpty(component.getGenericTypeArgumentsDXDS)) ? 1 : 0) * 1 + 215;
            gStateFlags = nextState;
        }


        /// <summary>
        /// Derives the folder that contains filePath and branches on it.
        /// </summary>
        static string IReferenceAppIdOwnerThreadID(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string text1, ref string directory, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a root such as "C:\" or a null input. For a
            // bare file name such as "a.py" it gives an empty string, which is not null and so
            // takes the first branch.
            string text = Path.GetDirectoryName(filePath);
            directory = text;
            // A non-null directory goes to 431, and null goes to 4 + 431 = 435.
            int nextState = ((directory != null) ? 0 : 1) * 4 + 431;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Checks the cached runtime info before any process is started. The out-parameters for
        /// standard output and error are left untouched here.
        /// </summary>
        static string ArchiveBinaryMethodReturnMessage(ref int gStateFlags, ref int state, ref int labelParameters, ref object syncRoot, ref string text, ref Process process1, ref Process process2, ref Task<string> task1, ref Task<string> task2, ref string standardOut, ref string standardErr, CodeIDEPythonComponent component)
        {
            // A cached pyRuntimeInfo goes to 609, and a missing one goes to 610.
            // BackgroundGreenAddArgument resets this cache to null.
            int nextState = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 609;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Reads one member from item8 through the dynamic binder and converts the result to
        /// IEnumerable, so that the member's items can be walked with enumerator2.
        /// </summary>
        static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> DXMNIsInfinity(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] lines, ref object item1, ref string line, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref object item6, ref string text1, ref Dictionary<string, (string, string)> entries1, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object item7, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref IEnumerator enumerator3, ref object item14, ref int index2, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            Func<CallSite, object, IEnumerable> target = LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus;
            // Creates the member-read call site only on first use and caches it in a static field,
            // so later calls reuse the same binder site.
            if (LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName == null)
            {
                CSharpBinderFlags flags = CSharpBinderFlags.None;
                // The member name is built character by character into a four-element array, and
                // item1 keeps a reference to that same array.
                char[] memberName = new char[4];
                item1 = memberName;
                ((char[])item1)[0] = (char)('e' ^ 0);
                ((char[])item1)[1] = (char)('|' ^ 0x10);
                ((char[])item1)[2] = (char)('E' ^ 0x31);
                ((char[])item1)[3] = (char)('|' ^ 0xF);
                // The binder resolves the member at run time with CodeIDEPythonComponent as the
                // access context, so a missing member causes a RuntimeBinderException when the
                // site is invoked and not when it is created.
                LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(flags, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                }));
            }
            // If the converted value is null, GetEnumerator throws. Otherwise the enumerator is
            // stored for later MoveNext steps, and control goes to 103.
            IEnumerator e = target(convertSite, LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName.Target(LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName, item8)).GetEnumerator();
            enumerator2 = e;
            gStateFlags = 103;
            return default;
        }


        /// <summary>
        /// Copies text2 into text3 and then sets state to 4 and labelParameters to 447.
        /// </summary>
        static string GenericIdentityCanSkipCSEvaluation(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string text1, ref string directory, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            string value = text2;
            text3 = value;
            state = 4;
            labelParameters = 447;
            return default;
        }


        /// <summary>
        /// Releases the Python tuple that tuple1 holds.
        /// </summary>
        static void NoReturnValueGuidPropertySet(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref object target, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members1, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> members2, ref object[] values, ref int count, ref int index, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict scope, ref int pyIndex, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int number1, ref int number2, ref PyObject pyObject2, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            ((IDisposable)tuple1).Dispose();
            // After this Dispose call, tuple1 must not be used again. State 3 is set with no
            // successor in gStateFlags.
            state = 3;
            return;
        }


        /// <summary>
        /// Invokes a shared dynamic call site on item2 with the current line as its argument and
        /// keeps the result in item4.
        /// </summary>
        static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> getContextCOREIO(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] lines, ref object item1, ref string line, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref object item6, ref string text1, ref Dictionary<string, (string, string)> entries1, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object item7, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref IEnumerator enumerator3, ref object item14, ref int index2, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            object obj = LIBFLAGSGetStringAndRelease.GetArgumentsgetCreationTime.Target((CallSite)LIBFLAGSGetStringAndRelease.GetArgumentsgetCreationTime, item2, line);
            item4 = obj;
            // Then checks whether the next call site exists: null goes to 48, non-null to 49.
            int nextState = ((LIBFLAGSGetStringAndRelease.DefineManifestResourcePostcondition == null) ? 0 : 1) * 1 + 48;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Advances the non-generic enumerator in the directory sequence.
        /// </summary>
        static string ResourceTypeResourcesDependencyDispatchWrapperType(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref Process process, ref object syncRoot, ref Regex pattern, ref IEnumerator enumerator, ref string filePath, ref string text1, ref string directory, ref string text2, ref string text3, ref string text4, ref IDisposable disposable)
        {
            // MoveNext true gives -8 + 436 = 428, and false gives 436.
            int nextState = (enumerator.MoveNext() ? 1 : 0) * -8 + 436;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Checks whether another shared call site has been created.
        /// </summary>
        static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CreateTokensemaphoreLockTask(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> results, ref string source, ref string[] lines, ref object item1, ref string line, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref IEnumerator enumerator1, ref object item5, ref object item6, ref string text1, ref Dictionary<string, (string, string)> entries1, ref Regex pattern, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4, ref IDisposable disposable, ref Dictionary<string, (string, string)> entries2, ref bool flag1, ref string[] parts, ref int index1, ref string part, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object item7, ref string text5, ref string text6, ref bool flag2, ref string text7, ref string text8, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref IEnumerator enumerator3, ref object item14, ref int index2, ref string text9, ref bool flag3, ref string text10, CodeIDEPythonComponent component)
        {
            // Null goes to 151, non-null to 152.
            int nextState = ((LIBFLAGSGetStringAndRelease.NullEventDataAttribute == null) ? 0 : 1) * 1 + 151;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Only moves on to 458. The ref locals and filePath are left as they are.
        /// </summary>
        static List<string> getIsEnumMetadataSectionSchemaVersion(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<string> results, ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string item, string filePath)
        {
            gStateFlags = 458;
            return default;
        }


        /// <summary>
        /// Only moves on to 406. The lines, enumerators and other ref locals are left unchanged.
        /// </summary>
        static string SEPEndgetGuid(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref List<string> lines, ref string text1, ref string text2, ref object syncRoot, ref string text3, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string text4, ref IEnumerator<string> enumerator1, ref string text5, ref IEnumerator<string> enumerator2, ref string text6, ref string text7)
        {
            gStateFlags = 406;
            return default;
        }


        /// <summary>
        /// Takes the shared lock and then checks whether the Python engine is already running.
        /// </summary>
        static Task IndexDecoderExceptionFallback(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref object syncRoot, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Enter sets lockTaken to true only once the lock is held. A later step must
            // check that flag and call Monitor.Exit on the same syncRoot, or other callers block
            // forever.
            Monitor.Enter(syncRoot, ref lockTaken);
            // If PythonEngine.IsInitialized is true the next step is 312. If it is false the next
            // step is 314.
            int nextState = (PythonEngine.IsInitialized ? 0 : 1) * 2 + 312;
            gStateFlags = nextState;
            return default;
        }


        /// <summary>
        /// Sets up the argument walk that IsEquivalentToMCMkeys advances.
        /// </summary>
        static PyRuntimeInfo CriticalHandleRanToCompletion(ref int gStateFlags, ref int state, ref int labelParameters, Exception ex, ref bool flag, ref List<string> arguments, ref string argument, ref object syncRoot, ref string[] parts, ref int index, ref string text1, ref string text2, ref List<string> list1, ref List<string> results, ref IEnumerator<string> argumentEnumerator, ref string text3, ref string text4, ref PyRuntimeInfo info, ref string text5, ref PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component)
        {
            // Starts with an empty list, so a repeated run does not carry entries over from an
            // earlier one.
            List<string> list = new List<string>();
            results = list;
            // The filter delegate is created once and cached in a static field. Where and Distinct
            // are deferred, so filtering and duplicate removal happen as the enumerator advances.
            // Distinct keeps the first of any repeated arguments in their original order.
            IEnumerator<string> enumerator = arguments.Where(getIconFileEventMapSection.ChildRegistryPermission ?? (getIconFileEventMapSection.ChildRegistryPermission = new Func<string, bool>(getIconFileEventMapSection.SetMessageCtrlgetSecond.MethodBodyEventArgs)))
                .Distinct()
                .GetEnumerator();
            argumentEnumerator = enumerator;
            // Moves on to 492 with the enumerator not yet advanced. IsEquivalentToMCMkeys performs
            // the MoveNext.
            gStateFlags = 492;
            return default;
        }


        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Field accessors of PyRuntimeInfo: each reads or writes one field of info and sets
            /// labelParameters to 0. They do not check info for null, and they ignore state and ex.
            /// This one reads the field that RightToLeftEmbeddingGetTypeInfoOfGuid writes.
            /// </summary>
            static string AddValueGetOrderableDynamicPartitions(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                string value = info.MaxStackSizeMuiResourceTypeIdIntStringIds;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Setter paired with AddValueGetOrderableDynamicPartitions. Null is stored as given.
            /// </summary>
            static void RightToLeftEmbeddingGetTypeInfoOfGuid(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.MaxStackSizeMuiResourceTypeIdIntStringIds = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Reads the only boolean field among these accessors. ISOEncoderLoadedAssembly writes
            /// it.
            /// </summary>
            static bool CreateIdentityPermissionAutomationProxyAttribute(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                bool value = info.TypeFormatgetImpersonationLevel;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Writes the field that getCopyrightPkcs reads.
            /// </summary>
            static void InvalidHandleReturnValueNameAttribute(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.TargetTypeNamedwLowDateTime = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Writes the field that ContractMax reads.
            /// </summary>
            static void EraInfogetResolvedAssemblies(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.SynchronizedServerContextSinkLongToString = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Writes the field that getDigestAlgorithmWindowClassEntryFieldId reads.
            /// </summary>
            static void LinkedSlotVolatilePartitioner(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.HasRelatedActivityIDgetShadowCopyFiles = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Setter for a field with no matching reader among these accessors.
            /// </summary>
            static void GetGenericParameterConstraintsCacheType(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.CreateIdentityPermissionNoMangle = value;
                labelParameters = 0;
                return;
            }


            static string getCopyrightPkcs(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                string value = info.TargetTypeNamedwLowDateTime;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Reads the field that
            /// MuiResourceIdLookupMapEntryFieldIdCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL writes.
            /// </summary>
            static string DynamicILInfoaddResourceResolve(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                // Like the other accessors, this one sets labelParameters to 0.
                string value = info.FieldEntryAllCultures;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Setter for a field with no matching reader among these accessors.
            /// </summary>
            static void setAssemblyEvidenceReadData(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.getIllogicalCallContextSystem = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Reads the field that LinkedSlotVolatilePartitioner writes.
            /// </summary>
            static string getDigestAlgorithmWindowClassEntryFieldId(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                string value = info.HasRelatedActivityIDgetShadowCopyFiles;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Reads the field that SetAppDomainPolicyGetLength writes.
            /// </summary>
            static string LocalSiteStringgetLowestBreakIteration(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                string value = info.getFailureKindUnicodeEncoding;
                labelParameters = 0;
                return value;
            }


            /// <summary>
            /// Overwrites that field without comparing it to the current value.
            /// </summary>
            static void SetAppDomainPolicyGetLength(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.getFailureKindUnicodeEncoding = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Writes the boolean that CreateIdentityPermissionAutomationProxyAttribute reads.
            /// </summary>
            static void ISOEncoderLoadedAssembly(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, bool value)
            {
                info.TypeFormatgetImpersonationLevel = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Writes the field that DynamicILInfoaddResourceResolve reads.
            /// </summary>
            static void MuiResourceIdLookupMapEntryFieldIdCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.FieldEntryAllCultures = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Setter for a field with no matching reader among these accessors.
            /// </summary>
            static void TreatAsSafesetConfigurationFile(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info, string value)
            {
                info.UseDllDirectoryForDependenciesUseNetCoreTimer = value;
                labelParameters = 0;
                return;
            }


            /// <summary>
            /// Reads the field that EraInfogetResolvedAssemblies writes.
            /// </summary>
            static string ContractMax(ref int state, ref int labelParameters, ref int ex, PyRuntimeInfo info)
            {
                string value = info.SynchronizedServerContextSinkLongToString;
                labelParameters = 0;
                return value;
            }
        }
    }
}
