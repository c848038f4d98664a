/*
 * Static step functions of the Python component, each doing one small unit of work for larger
 * routines that handle hint lists, Python runtime records, Grasshopper data access, bounding boxes
 * and lines of text. Every step receives its routine's working variables by ref, so a value
 * written here is seen by whichever step runs next. Each step reports where to continue, either by
 * writing nextState or by setting the action and resumeState pair. Two-way branches are written as
 * arithmetic: a 0 or 1 flag is multiplied by an offset and added to a base state number. Static
 * fields such as pyRuntimeInfo and pythonReadyThisSolve carry state across steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using HintEntity = Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the current state by setting action to 3 and resumeState to 372 instead of writing
        /// nextState. The returned false is only the default value and carries no computed outcome.
        /// </summary>
        private static bool getThreadContextChangedsetBackgroundColor(ref int nextState, ref int action, ref int resumeState, Exception caught, ref string path, ref string source, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object item, ref object key, ref object value, ref IEnumerator keys, ref object target, ref IEnumerator values, ref object state, ref string text, ref IDisposable scope, ref int index, ref string line, ref bool failed, ref string message, CodeIDEPythonComponent component)
        {
            action = 3;
            resumeState = 372;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branch step for a hint routine. It picks one of two successor states depending on
        /// whether ProcessorArchitectureListGetTempFileName on
        /// InvalidFilterCriteriaExceptiongetCondition has been set.
        /// </summary>
        private static List<HintEntity> getLabelCodePageHeader(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            int flag;
            // A null member gives flag 0, and any other value gives flag 1.
            if (InvalidFilterCriteriaExceptiongetCondition.ProcessorArchitectureListGetTempFileName == null) flag = 0; else
            {
                flag = 1;
            }
            // With an offset of 1 the two outcomes are adjacent states: null gives 0 * 1 + 68 =
            // 68, and non-null gives 69.
            int next = flag * 1 + 68;
            nextState = next;
            // The returned list is always null, because this step builds no hints itself.
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Passes the shared pyRuntimeInfo and a Windows check to UnmanagedTypeGenericAll, then
        /// branches on whether pyRuntimeInfo holds a record.
        /// </summary>
        private static void CryptoAPITransformStindR(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage lookup, ref object state, CodeIDEPythonComponent component)
        {
            // RuntimeInformation.IsOSPlatform(OSPlatform.Windows) is evaluated on each call, so it
            // reflects the operating system the host is actually running on.
            UnmanagedTypeGenericAll(pyRuntimeInfo, System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows));
            int flag;
            // The null test reads the static field after the call has returned.
            if (pyRuntimeInfo == null) flag = 0; else
            {
                flag = 1;
            }
            // No runtime record leads to state 563, and a record leads to 564.
            int next = flag * 1 + 563;
            nextState = next;
        }
        /// <summary>
        /// Uses the same null-check branch as the other hint steps, tested here against
        /// GetConstantValuegetApplicationBase.
        /// </summary>
        private static List<HintEntity> GetHeadersIRemotingTypeInfo(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            int flag;
            if (InvalidFilterCriteriaExceptiongetCondition.GetConstantValuegetApplicationBase == null) flag = 0; else
            {
                flag = 1;
            }
            // Null gives 131, and non-null gives 132.
            int next = flag * 1 + 131;
            nextState = next;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Starts a runtime search. It records the platform, allocates an empty list of
        /// PyRuntimeInfo and opens an enumerator over the strings returned by
        /// component.ArgRankMultiDimNotSupportedTryPeek.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> LaunchCodePage(ref int nextState, ref int action, ref int resumeState, Exception caught, ref bool isWindows, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string root, CodeIDEPythonComponent component)
        {
            bool windows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            isWindows = windows;
            // The list is created empty and stored in runtimes. Nothing is added to it in this
            // step.
            List<CodeIDEPythonComponent.PyRuntimeInfo> found = new List<CodeIDEPythonComponent.PyRuntimeInfo>();
            runtimes = found;
            // List<string>.Enumerator is a struct, so assigning it to pathEnumerator copies it.
            // Later MoveNext calls must go through the ref variable for the position to advance in
            // the shared state.
            List<string>.Enumerator paths = component.ArgRankMultiDimNotSupportedTryPeek().GetEnumerator();
            pathEnumerator = paths;
            // Always continues at state 582, with no branch.
            nextState = 582;
            // Returns null, because the list under construction is held in runtimes instead.
            List<CodeIDEPythonComponent.PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Loop-body step for a hint routine. It copies the current element of the non-generic
        /// enumerator into entry, then branches on DownArrowCrossMachine.
        /// </summary>
        private static List<HintEntity> ReliabilityContractAttributeFormatSignature(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            // IEnumerator.Current is only meaningful after MoveNext has returned true, so this
            // step depends on being reached right after a successful advance.
            object currentEntry = enumerator.Current;
            entry = currentEntry;
            int flag;
            if (InvalidFilterCriteriaExceptiongetCondition.DownArrowCrossMachine == null) flag = 0; else
            {
                flag = 1;
            }
            // Null gives 115, and non-null gives 116.
            int next = flag * 1 + 115;
            nextState = next;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Releases the Python global interpreter lock held in gil, then sets action 3.
        /// </summary>
        private static List<HintEntity> DivRequireDashes(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            // Disposing a Py.GILState releases the lock that Py.GIL() acquired. gil must be
            // non-null here, or the call throws NullReferenceException.
            gil.Dispose();
            action = 3;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Chooses the next state from the static pythonReadyThisSolve flag. True gives 1 * 1 + 248
        /// = 249, and false gives 248.
        /// </summary>
        private static void NativeCalendarNameSubcategoryMembershipEntryFieldId(ref int nextState, ref int action, ref int resumeState, Exception caught, ref object current, ref List<HintEntity> hints, ref List<HintEntity> result, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] parameters, ref System.Reflection.MethodInfo converter, ref object converted, ref Type outputType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasValue, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int next = (pythonReadyThisSolve ? 1 : 0) * 1 + 248;
            nextState = next;
        }
        /// <summary>
        /// Back-edge of a loop over component.getIsGenericMethodBackgroundYellow. It advances index
        /// and decides whether to run another iteration.
        /// </summary>
        private static void GetOrAddIsCaseInsensitive(ref int nextState, ref int action, ref int resumeState, Exception caught, ref object current, ref List<HintEntity> hints, ref List<HintEntity> result, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] parameters, ref System.Reflection.MethodInfo converter, ref object converted, ref Type outputType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasValue, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // The increment happens before the bound test, so the test sees the index of the
            // element about to be processed.
            int nextIndex = index + 1;
            index = nextIndex;
            // A true test contributes -12. If index becomes 3 and Count is 5, next is 1 * -12 +
            // 262 = 250, which is the loop body. Once index reaches Count, next is 262, which is
            // the exit.
            int next = (index < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -12 + 262;
            nextState = next;
        }
        /// <summary>
        /// Sets action 3 and returns the default false without touching any of the geometry or
        /// bounding-box variables.
        /// </summary>
        private static bool PoprefEncodedType(ref int nextState, ref int action, ref int resumeState, Exception caught, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyBounds, ref object geometry, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            action = 3;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Unconditional transition to state 137. None of the ref variables are changed.
        /// </summary>
        private static List<HintEntity> CreateObjRefGetKeyList(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            nextState = 137;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Looks up a runtime through component.getAuditFlagsTryGetSwitchOverride, keyed by
        /// RijndaelManagedTransformModeIsPrime. It publishes the returned Runtime to the shared
        /// pyRuntimeInfo field, then branches on the lookup's Message.
        /// </summary>
        private static void TNNtDirectoryExists(ref int nextState, ref int action, ref int resumeState, ref CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage lookup, ref object state, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.getLeaseManagerPollTimeUIFamilyCodePage found = component.getAuditFlagsTryGetSwitchOverride(component.RijndaelManagedTransformModeIsPrime);
            lookup = found;
            // pyRuntimeInfo is overwritten with lookup.Runtime before Message is examined, so the
            // shared field changes even when the lookup carries a message.
            pyRuntimeInfo = lookup.Runtime;
            int flag;
            // This branch is inverted compared with the null checks elsewhere. A null Message
            // gives flag 0 and state 559, while a non-null Message gives 560.
            if (lookup.Message != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 559;
            nextState = next;
        }
        /// <summary>
        /// Sets action 0 and returns null. result and the other text variables are left as they
        /// were.
        /// </summary>
        private static string SharedStaticsStackBehaviourPush(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<string> lines, ref string text, ref string value, ref object item, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int index, ref string word, ref IEnumerator<string> first, ref string current, ref IEnumerator<string> second, ref string candidate, ref string result)
        {
            action = 0;
            return null;
        }
        /// <summary>
        /// Returns false with action 0 and does not compare left and right.
        /// </summary>
        private static bool UnsafeToStringArrayIOUtil(ref int nextState, ref int action, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether a GIL state is held. A non-null gil gives flag 0 and state 437, and
        /// a null gil gives 438.
        /// </summary>
        private static bool GetAsyncBeginInfosetSignedFile(ref int nextState, ref int action, ref int resumeState, Exception caught, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyBounds, ref object geometry, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            int flag;
            if (gil != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 437;
            nextState = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether GetChannelDatagetIsGuest has been set. Null gives 126, and non-null
        /// gives 127.
        /// </summary>
        private static List<HintEntity> SuspendedDeriveBytes(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            int flag;
            if (InvalidFilterCriteriaExceptiongetCondition.GetChannelDatagetIsGuest == null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 126;
            nextState = next;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Passes control back through action 5 with resumeState 148, rather than writing nextState
        /// directly.
        /// </summary>
        private static List<HintEntity> MiddleEastFrenchCleanupWorkList(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            action = 5;
            resumeState = 148;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Compares two strings ordinally without regard to case and stores the outcome in equal.
        /// The method's own return value is only the default false.
        /// </summary>
        private static bool ToDoubleMvidValue(ref int nextState, ref int action, ref int resumeState, Exception caught, ref StringComparison comparison, ref bool equal, string left, string right)
        {
            // OrdinalIgnoreCase compares character codes after invariant case folding. For
            // example, "Path" and "PATH" are equal, two nulls are equal, and null against "" is
            // not equal.
            bool same = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            equal = same;
            // action 4 together with resumeState 811 marks where processing continues after the
            // comparison.
            action = 4;
            resumeState = 811;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sets action 4 and returns the default false. nextState and resumeState are left
        /// untouched.
        /// </summary>
        private static bool StandardNameLastSubNodeType(ref int nextState, ref int action, ref int resumeState, Exception caught, ref string path, ref string source, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object item, ref object key, ref object value, ref IEnumerator keys, ref object target, ref IEnumerator values, ref object state, ref string text, ref IDisposable scope, ref int index, ref string line, ref bool failed, ref string message, CodeIDEPythonComponent component)
        {
            action = 4;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on PythonEngine.IsInitialized. An initialized engine leads to 1 * 1 + 424 =
        /// 425, and an uninitialized one leads to 424.
        /// </summary>
        private static bool CIgetParamName(ref int nextState, ref int action, ref int resumeState, Exception caught, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyBounds, ref object geometry, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            int next = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 424;
            nextState = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Back-edge of a loop over hints. It increments outputIndex and tests it against
        /// hints.Count.
        /// </summary>
        private static void ITypeLibExporterNotifySinkgetPort(ref int nextState, ref int action, ref int resumeState, Exception caught, ref object current, ref List<HintEntity> hints, ref List<HintEntity> result, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] parameters, ref System.Reflection.MethodInfo converter, ref object converted, ref Type outputType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasValue, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // A true test subtracts 6. With three hints, outputIndex values 1 and 2 give 266 and
            // the body repeats, while outputIndex 3 gives 272 and leaves the loop.
            int next = (outputIndex < hints.Count ? 1 : 0) * -6 + 272;
            nextState = next;
        }
        /// <summary>
        /// Appends entry to names and returns that same list instance, with action 0.
        /// </summary>
        private static List<string> IsMethodSpecArgumentOutOfRangeIndex(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<string> names, ref bool isWindows, ref string path, ref object item, ref IEnumerator<string> enumerator, ref string name, ref string folder, ref string entry)
        {
            // No duplicate check is made, so the same entry is added again if this step runs again
            // for it.
            names.Add(entry);
            List<string> result = names;
            action = 0;
            return result;
        }
        /// <summary>
        /// Marks the current item as handled by setting handled to true, then passes control back
        /// with action 5 and resumeState 533.
        /// </summary>
        private static bool IgnoreCaseGetOffset(ref int nextState, ref int action, ref int resumeState, Exception caught, ref string source, ref object item, ref HashSet<string> seen, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions entry, ref IEnumerator<string> enumerator, ref string key, ref string value, ref bool handled, CodeIDEPythonComponent component)
        {
            bool done = true;
            handled = done;
            action = 5;
            resumeState = 533;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Calls the delegate held by GetChannelDatagetIsGuest and keeps its result in members,
        /// then branches on TokenGroupsAndPrivilegesgetImpersonationLevel.
        /// </summary>
        private static List<HintEntity> DESCryptoServiceProviderInitialize(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<HintEntity> result, ref string source, ref string[] lines, ref object module, ref string line, ref Py.GILState gil, ref object scope, ref object current, ref object item, ref IEnumerator items, ref object key, ref object value, ref string pattern, ref Dictionary<string, (string, string)> imports, ref Regex regex, ref IEnumerator enumerator, ref string name, ref string alias, ref string text, ref IDisposable handle, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] parts, ref int index, ref string prefix, ref Match match, ref int start, ref int end, ref int column, ref int row, ref object target, ref string word, ref string kind, ref bool isMember, ref string member, ref string label, ref List<string> names, ref object receiver, ref object entry, ref object members, ref object owner, ref List<string> attributes, ref object attribute, ref object info, ref IEnumerator memberEnumerator, ref object candidate, ref int count, ref string display, ref bool found, ref string signature, CodeIDEPythonComponent component)
        {
            // The holder object is passed as the first argument to its own Target delegate,
            // followed by receiver, which is the calling convention of a dynamic call site. If the
            // field is null, this line throws NullReferenceException.
            object invoked = InvalidFilterCriteriaExceptiongetCondition.GetChannelDatagetIsGuest.Target.Invoke(InvalidFilterCriteriaExceptiongetCondition.GetChannelDatagetIsGuest, receiver);
            members = invoked;
            int flag;
            if (InvalidFilterCriteriaExceptiongetCondition.TokenGroupsAndPrivilegesgetImpersonationLevel == null) flag = 0; else
            {
                flag = 1;
            }
            // Null gives 128, and non-null gives 129.
            int next = flag * 1 + 128;
            nextState = next;
            List<HintEntity> entities = default;
            return entities;
        }
        /// <summary>
        /// Tests value for null or empty. Either case gives 1 * 2 + 649 = 651, while any other
        /// string, including one of only spaces, gives 649.
        /// </summary>
        private static string CATEGORYIsOptional(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<string> lines, ref string text, ref string value, ref object item, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int index, ref string word, ref IEnumerator<string> first, ref string current, ref IEnumerator<string> second, ref string candidate, ref string result)
        {
            int next = (string.IsNullOrEmpty(value) ? 1 : 0) * 2 + 649;
            nextState = next;
            string output = default;
            return output;
        }
        /// <summary>
        /// Branches on gil. Non-null gives flag 0 and state 379, and null gives 380.
        /// </summary>
        private static bool AssemblySignatureKeyAttributeToTitleCase(ref int nextState, ref int action, ref int resumeState, Exception caught, ref string path, ref string source, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object item, ref object key, ref object value, ref IEnumerator keys, ref object target, ref IEnumerator values, ref object state, ref string text, ref IDisposable scope, ref int index, ref string line, ref bool failed, ref string message, CodeIDEPythonComponent component)
        {
            int flag;
            if (gil != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 379;
            nextState = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Disposes the list enumerator and sets action 3.
        /// </summary>
        private static List<string> EnumSubcategoriesFlagsgetParentWindowHandle(ref int nextState, ref int action, ref int resumeState, Exception caught, ref object item, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string name, CodeIDEPythonComponent component)
        {
            // The enumerator is a struct passed by ref, so Dispose acts on the shared variable
            // itself rather than on a copy.
            enumerator.Dispose();
            action = 3;
            List<string> output = default;
            return output;
        }
        /// <summary>
        /// Stores message on component.ManifestEnvelopeMarshal and reports success by returning
        /// true with action 0.
        /// </summary>
        private static bool KOREATraceOperation(ref int nextState, ref int action, ref int resumeState, Exception caught, ref List<string> lines, ref object item, ref string text, ref bool succeeded, ref Exception failure, string message, CodeIDEPythonComponent component)
        {
            // The assignment replaces any earlier value, and a null message clears it.
            component.ManifestEnvelopeMarshal = message;
            bool result = true;
            action = 0;
            return result;
        }
        /// <summary>
        /// Entry test of the loop over component.getIsGenericMethodBackgroundYellow. It uses the
        /// same formula as the back-edge step but does not increment index.
        /// </summary>
        private static void RaiseMethodGetIndexParameters(ref int nextState, ref int action, ref int resumeState, Exception caught, ref object current, ref List<HintEntity> hints, ref List<HintEntity> result, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] parameters, ref System.Reflection.MethodInfo converter, ref object converted, ref Type outputType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int outputIndex, ref bool hasValue, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // With index 0 and an empty collection the test fails and control goes straight to
            // 262. The body state 250 is therefore never entered when there are zero elements.
            int next = (index < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -12 + 262;
            nextState = next;
        }
        /// <summary>
        /// Returns the drawn flag unchanged, with action 0.
        /// </summary>
        private static bool SoapDurationTypeAccessException(ref int nextState, ref int action, ref int resumeState, Exception caught, ref Py.GILState gil, ref PyObject pyObject, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject source, IGH_PreviewArgs args)
        {
            bool result = drawn;
            action = 0;
            return result;
        }
        /// <summary>
        /// Sets action 4 with resumeState 622 and returns null. buffer, size and length are not
        /// read in this step.
        /// </summary>
        private static string SystemAuditObjectNoName(ref int nextState, ref int action, ref int resumeState, Exception caught, ref uint size, ref uint length, ref nint buffer, ref string path, ref string text, ref object item, ref string result)
        {
            action = 4;
            resumeState = 622;
            string output = default;
            return output;
        }
        /// <summary>
        /// Sets action 4 with resumeState 327. The process argument is not used in this step.
        /// </summary>
        private static void TypedReferenceNOTIFTYPECONVERTED(ref int nextState, ref int action, ref int resumeState, Exception caught, System.Diagnostics.Process process)
        {
            action = 4;
            resumeState = 327;
        }
    }
}
