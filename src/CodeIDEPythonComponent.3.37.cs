/*
 * Holds single steps of several state-driven routines used by the Python code component. Each
 * static method receives the routine's working variables by reference, does one small action, and
 * records what comes next by writing a number into state, or by setting signal and sometimes
 * resumeState instead. Branching steps compute the next state from a condition as a base plus flag
 * times offset, so true and false land on nearby numbers. Values carry between steps through the
 * ref locals and through static call-site caches and component fields, so a step that reads an
 * enumerator, a Python object or the GIL handle depends on an earlier step having filled it. Most
 * steps return default or nothing; the real results travel through the ref locals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Linq;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using GuestMemberAccessMask = GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask;

namespace GhostWriter

{ // start of namespace

    /// <summary>
    /// Grasshopper component for editing and running Python code.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a fresh, empty name list and hands it out through names, so later steps add to
        /// this instance rather than any list passed in. The next state depends on the operating
        /// system: on Windows (0 * 8) + 449 = 449, elsewhere (1 * 8) + 449 = 457. The returned
        /// value is default; the list reaches the caller only through names.
        /// </summary>
        private static List<string> MajorVersiongetDeclaredEvents(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<string> names, ref object source, ref IEnumerator<string> enumerator, ref string current, ref string item, string name)
        {
            List<string> result = new List<string>();
            names = result;
            state = ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8) + 449;
            return default;
        }

        /// <summary>
        /// Copies the outer enumerator's current element into current, so outerEnumerator must
        /// already sit on an element after a MoveNext that returned true. The next state is 52
        /// while the cached field on LIBFLAGSGetStringAndRelease is still null and 53 once it is
        /// set, so a caller can take a different path when that cache has not been filled yet.
        /// </summary>
        private static List<GuestMemberAccessMask> IsNewCaptureLoadFile(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            current = outerEnumerator.Current;
            state = ((LIBFLAGSGetStringAndRelease.CleanupUnusedObjectsInCurrentContextFileInfo == null ? 0 : 1) * 1) + 52;
            return default;
        }

        /// <summary>
        /// Trims surrounding whitespace from text and writes the trimmed string back, so the
        /// caller's variable changes too, then finds the first dot. The formula ((flag) - 1) * -1 +
        /// 555 inverts the flag. For " a.b ", the text becomes "a.b", dotIndex is 1 and the state
        /// is 555. For ".x", dotIndex is 0, and for "ab" it is -1; both give 556. A null text
        /// throws at Trim before any state is written.
        /// </summary>
        private static void IManifestParseErrorCallbackPopulateDefaultValues(ref int state, ref int signal, ref int resumeState, ref int dotIndex, ref string text, HashSet<string> seen)
        {
            var trimmed = text.Trim();
            text = trimmed;
            dotIndex = text.IndexOf('.');
            state = (((dotIndex > 0 ? 1 : 0) - 1) * -1) + 555;
        }

        /// <summary>
        /// Follows the usual foreach cleanup rule: the line enumerator is disposed only if it
        /// implements IDisposable. This step keeps the cast result in disposable and moves to 438
        /// when it is non-null, or to 439 when there is nothing to dispose.
        /// </summary>
        private static string RegistryKeyPermissionCheckCrossAppDomain(ref int state, ref int signal, ref int resumeState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string packageName, ref string version, ref string command, ref string arguments, ref string result, ref IDisposable disposable)
        {
            disposable = lineEnumerator as IDisposable;
            state = ((disposable != null ? 0 : 1) * 1) + 438;
            return default;
        }

        /// <summary>
        /// Ends this routine's step by writing 0 to signal. State, resumeState and every other ref
        /// local are left as they were.
        /// </summary>
        private static void ICriticalNotifyCompletionICustomPropertyProviderProxy(ref int state, ref int signal, ref int resumeState, ref object framework, ref string text, ref ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            signal = 0;
        }

        /// <summary>
        /// Writes 0 to signal and returns null without touching the process, pattern or enumerator
        /// locals, so none of them is cleaned up in this step.
        /// </summary>
        private static string setControlPrincipalOnError(ref int state, ref int signal, ref int resumeState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string packageName, ref string version, ref IDisposable disposable)
        {
            signal = 0;
            return null;
        }

        /// <summary>
        /// Releases the Python GIL held in gil, then raises signal 3. Any Python object access
        /// after this point would need the GIL acquired again.
        /// </summary>
        private static bool DecoderUTFFallbackBufferConstructionResponse(ref int state, ref int signal, ref int resumeState, Exception exception, ref string code, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object scope, ref object globals, ref object value, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string text, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            signal = 3;
            return default;
        }

        /// <summary>
        /// Reads whether the parameter at index is an output. An output gives (1 * 6) + 196 = 202,
        /// an input gives 196. index must already lie within the collection's bounds, because the
        /// indexer is read without a check.
        /// </summary>
        private static void SymDocumentTypeTokenListCount(ref int state, ref int signal, ref int resumeState, ref List<GuestMemberAccessMask> previous, ref List<GuestMemberAccessMask> current, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param param, ref IGH_Param existing, ref int outputIndex, ref int position, ref Type otherType, ref IGH_Param otherParam, ref IGH_Param replacement, ref object sender, CodeIDEPythonComponent component)
        {
            state = ((component.FromFileTimeUtcRSAPKCSSignatureDescription[index].IsOutput ? 1 : 0) * 6) + 196;
        }

        /// <summary>
        /// Branches on the component's setDelegateCurrentInfo flag, giving 37 when it is true and
        /// 36 when it is false. GenericIdentityEND sets this flag after its restores finish, so
        /// once that step has run, this one takes 37.
        /// </summary>
        private static void GetInArgSharedInt(ref int state, ref int signal, ref int resumeState, ref object sender, CodeIDEPythonComponent component)
        {
            state = ((component.setDelegateCurrentInfo ? 1 : 0) * 1) + 36;
        }

        /// <summary>
        /// Resolves a member of target at runtime, converts the result to IEnumerable and keeps its
        /// enumerator in innerEnumerator for the next state, 103. The conversion call site is
        /// rebuilt and stored on every call. The member-access site is built only while its cache
        /// field is null and is reused after that.
        /// </summary>
        private static List<GuestMemberAccessMask> NewSlotGetTypeForObject(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            Func<CallSite, object, IEnumerable> convert = LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus.Target;
            CallSite<Func<CallSite, object, IEnumerable>> convertSite = LIBFLAGSGetStringAndRelease.MediaPlayStartNoGCRegionStatus;
            if (LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName == null)
            {
                // Builds the member name one character at a time in a four-element array. The
                // buffer local keeps a reference to that array.
                char[] memberChars = new char[4];
                buffer = memberChars;
                ((char[])buffer)[0] = unchecked((char)(101u ^ 0u));
                ((char[])buffer)[1] = unchecked((char)(124u ^ 16u));
                ((char[])buffer)[2] = unchecked((char)(69u ^ 49u));
                ((char[])buffer)[3] = unchecked((char)(124u ^ 15u));
                // The GetMember binder takes one argument info, for the receiver object, and binds
                // in the context of CodeIDEPythonComponent. Storing it in the static field means
                // later calls skip this block.
                LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberChars), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // Binding happens here at run time. If target has no such member, or the member's
            // value cannot convert to IEnumerable, the runtime binder throws instead of producing
            // an enumerator.
            innerEnumerator = convert(convertSite, LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName.Target(LIBFLAGSGetStringAndRelease.APPXFLAGSAPPXDESIGNMODEsetCultureName, target)).GetEnumerator();
            state = 103;
            return default;
        }

        /// <summary>
        /// Applies the same dispose-if-possible rule to the inner enumerator: a disposable
        /// enumerator leads to 67 and any other leads to 68.
        /// </summary>
        private static List<GuestMemberAccessMask> InheritanceFlagsVarpush(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            disposable = innerEnumerator as IDisposable;
            state = ((disposable != null ? 0 : 1) * 1) + 67;
            return default;
        }

        /// <summary>
        /// Hands back the task held in task unchanged and clears signal to 0, so the caller gets
        /// the same Task object that earlier steps stored.
        /// </summary>
        private static Task UnwindKeyHandle(ref int state, ref int signal, ref int resumeState, Exception exception, ref object sender, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            var pending = task;
            signal = 0;
            return pending;
        }

        /// <summary>
        /// Checks whether the parameter at index is an output, giving (1 * 9) + 239 = 248 for an
        /// output and 239 for an input. As elsewhere, index must be valid for the collection before
        /// this step runs.
        /// </summary>
        private static void SetCallContextGetHostEvidence(ref int state, ref int signal, ref int resumeState, Exception exception, ref object instance, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict kwargs, ref int argumentIndex, ref bool success, ref PyTuple args, ref PyObject result, ref PyTuple results, ref int outputIndex, ref int outputCount, ref PyObject value, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = ((component.FromFileTimeUtcRSAPKCSSignatureDescription[index].IsOutput ? 1 : 0) * 9) + 239;
        }

        /// <summary>
        /// Picks 549 if the external process has already exited and 548 while it is still running.
        /// Reading HasExited needs a process that was started from this Process object, or the
        /// property throws.
        /// </summary>
        private static void VARFLAGFSOURCEAssemblyAttributesGoHereS(ref int state, ref int signal, ref int resumeState, Exception exception, Process process)
        {
            var exited = (process.HasExited ? 1 : 0) * 1;
            state = 548 + exited;
        }

        /// <summary>
        /// Joins the runtime's PythonLib folder with its VersionDll name into libraryDll. The
        /// existence test is done on dllPath, not on the newly built libraryDll: an existing file
        /// gives 515 and a missing one gives 516.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ProcessMessageFlattenHierarchy(ref int state, ref int signal, ref int resumeState, Exception exception, ref object sender, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo info, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string libraryDll, ref string pythonHome, ref Exception failure, ref string defaultPath, string pythonDllFolder, bool dllPlaced)
        {
            libraryDll = Path.Combine(runtime.PythonLib, runtime.VersionDll);
            state = 515 + (((File.Exists(dllPath) ? 0 : 1) * 1) + 0);
            return default;
        }

        /// <summary>
        /// Marks the search as successful by setting found to true, then moves straight to 75.
        /// </summary>
        private static List<GuestMemberAccessMask> UIntPtrTypeLockRegion(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            bool isFound = true;
            found = isFound;
            state = 75;
            return default;
        }

        /// <summary>
        /// Moves to state 372 without changing any other local and returns default.
        /// </summary>
        private static string AlgorithmIDeferredDisposable(ref int state, ref int signal, ref int resumeState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string packageName, ref string version, ref IDisposable disposable)
        {
            state = 372;
            return default;
        }

        /// <summary>
        /// Restores the deserialised file content and then the dependencies, and only then sets
        /// setDelegateCurrentInfo. If either restore throws, the flag stays false and
        /// GetInArgSharedInt keeps choosing 36. The step finishes by clearing signal to 0.
        /// </summary>
        private static void GenericIdentityEND(ref int state, ref int signal, ref int resumeState, ref object sender, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.setDelegateCurrentInfo = true;
            signal = 0;
        }

        /// <summary>
        /// Picks 133 while the DictionaryToMapAdapterLatinEncoding call-site cache is still null
        /// and 134 once it exists, so the next step can either create the site or use it.
        /// </summary>
        private static List<GuestMemberAccessMask> AdjustmentRuleopOnesComplement(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            state = 133 + (((LIBFLAGSGetStringAndRelease.DictionaryToMapAdapterLatinEncoding == null ? 0 : 1) * 1) + 0);
            return default;
        }

        /// <summary>
        /// Releases the GIL stored in gil and raises signal 3. This is the same way the other
        /// member-scanning steps stop after Python work.
        /// </summary>
        private static List<GuestMemberAccessMask> WindowsSubAuthorityPInvokeMap(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            signal = 3;
            return default;
        }

        /// <summary>
        /// Tests whether the given name is already in names, giving 453 when it is and 452 when it
        /// is not. List.Contains compares strings with the default ordinal equality and scans the
        /// whole list, so the cost grows with the list's length.
        /// </summary>
        private static List<string> EventWaitHandleBinaryAssemblyInfo(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<string> names, ref object source, ref IEnumerator<string> enumerator, ref string current, ref string item, string name)
        {
            bool contained = names.Contains(name);
            state = 452 + (((contained ? 1 : 0) * 1) + 0);
            return default;
        }

        /// <summary>
        /// Acts as the bound test for walking the component's parameter collection. index &lt;
        /// Count gives (1 * -9) + 204 = 195, and anything else gives 204. With Count 3, index 2
        /// leads to 195 and index 3 leads to 204. Only the 195 branch guarantees an in-range index
        /// for indexer reads such as the one in SymDocumentTypeTokenListCount.
        /// </summary>
        private static void MemberCountDisableReplacementCustomCulture(ref int state, ref int signal, ref int resumeState, ref List<GuestMemberAccessMask> previous, ref List<GuestMemberAccessMask> current, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param param, ref IGH_Param existing, ref int outputIndex, ref int position, ref Type otherType, ref IGH_Param otherParam, ref IGH_Param replacement, ref object sender, CodeIDEPythonComponent component)
        {
            state = ((index < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -9) + 204;
        }

        /// <summary>
        /// Checks the Python folder on disk, giving 477 if it exists and 478 otherwise.
        /// Directory.Exists returns false rather than throwing for null, empty or malformed paths,
        /// so those cases also take 478.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo VisibilityMaskMaxDefinedAceType(ref int state, ref int signal, ref int resumeState, Exception exception, ref bool found, ref List<string> folders, ref string folder, ref object entry, ref string[] files, ref int index, ref string file, ref string version, ref List<string> candidates, ref List<string> versions, ref IEnumerator<string> folderEnumerator, ref string current, ref string name, ref PyRuntimeInfo runtime, ref string path, ref PyRuntimeInfo result, string pythonFolder, CodeIDEPythonComponent component)
        {
            state = 477 + (((Directory.Exists(pythonFolder) ? 0 : 1) * 1) + 0);
            return default;
        }

        /// <summary>
        /// Calls the Python callable stored on the component with the positional tuple args and the
        /// keyword dictionary kwargs, and keeps the returned object in result. This needs the GIL
        /// to be held; a Python-side error surfaces as a PythonException. With more than one output
        /// the next state is 264; with one or zero outputs the inverted flag gives ((0 - 1) * -1) *
        /// 10 + 264 = 274.
        /// </summary>
        private static void KOREANLUNISOLARLdarga(ref int state, ref int signal, ref int resumeState, Exception exception, ref object instance, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict kwargs, ref int argumentIndex, ref bool success, ref PyTuple args, ref PyObject result, ref PyTuple results, ref int outputIndex, ref int outputCount, ref PyObject value, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            PyObject returned = ((PyObject)component.IRuntimeFieldInfoControlPolicy).Invoke(args, kwargs);
            result = returned;
            state = ((((outputs.Count > 1 ? 1 : 0) - 1) * -1) * 10) + 264;
        }

        /// <summary>
        /// Tests the call's result against the type object in
        /// CategoryMembershipDataEntryFieldIdScopeTree, giving 265 for a match and (1 * 9) + 265 =
        /// 274 otherwise. This 274 is the same state that InvokeStep's single-output case reaches
        /// in KOREANLUNISOLARLdarga.
        /// </summary>
        private static void WaitgetRank(ref int state, ref int signal, ref int resumeState, Exception exception, ref object instance, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict kwargs, ref int argumentIndex, ref bool success, ref PyTuple args, ref PyObject result, ref PyTuple results, ref int outputIndex, ref int outputCount, ref PyObject value, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            state = ((result.IsInstance(CategoryMembershipDataEntryFieldIdScopeTree) ? 0 : 1) * 9) + 265;
        }

        /// <summary>
        /// Sets signal to 4 and stores 421 in resumeState, leaving state untouched, so the number
        /// to continue from is carried separately from the signal.
        /// </summary>
        private static string CMSASSEMBLYREFERENCEFLAGOPTIONALDependentOSMetadataBuildNumber(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<string> lines, ref string source, ref string key, ref object value, ref string line, ref List<string>.Enumerator lineEnumerator, ref string trimmed, ref string[] parts, ref int count, ref string name, ref IEnumerator<string> keyEnumerator, ref string currentKey, ref IEnumerator<string> valueEnumerator, ref string entry, ref string result)
        {
            signal = 4;
            resumeState = 421;
            return default;
        }

        /// <summary>
        /// Gives up the GIL held in gil and raises signal 3, ending the Python part of the
        /// input/output routine.
        /// </summary>
        private static void GetSecondRuleSet(ref int state, ref int signal, ref int resumeState, Exception exception, ref object instance, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref object[] values, ref int index, ref int count, ref object data, ref Type dataType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo castMethod, ref object item, ref Type itemType, ref object target, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict kwargs, ref int argumentIndex, ref bool success, ref PyTuple args, ref PyObject result, ref PyTuple results, ref int outputIndex, ref int outputCount, ref PyObject value, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            gil.Dispose();
            signal = 3;
        }

        /// <summary>
        /// Sets signal 3 without disposing gil, unlike the neighbouring steps that release the GIL
        /// before raising the same signal.
        /// </summary>
        private static List<GuestMemberAccessMask> ParameterAttributesGetSignatureToken(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<GuestMemberAccessMask> members, ref string source, ref string[] lines, ref object buffer, ref string line, ref Py.GILState gil, ref object scope, ref object module, ref object result, ref IEnumerator outerEnumerator, ref object current, ref object item, ref string text, ref Dictionary<string, (string, string)> symbols, ref Regex pattern, ref IEnumerator innerEnumerator, ref string name, ref string kind, ref string signature, ref IDisposable disposable, ref Dictionary<string, (string, string)> docs, ref bool found, ref string[] parts, ref int index, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int count, ref object value, ref string prefix, ref string suffix, ref bool isMember, ref string typeName, ref string memberName, ref List<string> imports, ref object target, ref object attribute, ref object directory, ref object entry, ref List<string> keywords, ref object element, ref object documentation, ref IEnumerator attributeEnumerator, ref object attributeItem, ref int position, ref string description, ref bool handled, ref string label, CodeIDEPythonComponent component)
        {
            signal = 3;
            return default;
        }

        /// <summary>
        /// Releases the GIL, then raises signal 6. Signal 6 is used only here in this group of
        /// steps.
        /// </summary>
        private static void AccessRuleTypeIsolationDllName(ref int state, ref int signal, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            signal = 6;
        }

        /// <summary>
        /// Sets signal 1 and records 661 in resumeState, leaving state and the GIL handle
        /// unchanged.
        /// </summary>
        private static void SchemaTypegetHours(ref int state, ref int signal, ref int resumeState, Exception exception, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            signal = 1;
            resumeState = 661;
        }

        /// <summary>
        /// Runs the cached dynamic call site on HSVersionAdded with scope and name and stores what
        /// it returns in value. That site must already exist, because its Target is read without a
        /// null check. The next state is 567 while the AttlistDeclArabicNumber cache is null and
        /// 568 once it is set.
        /// </summary>
        private static bool CalculateDelimiterOfDeploymentsBasedOnQuotaDescriptionMetadataErrorReportUrl(ref int state, ref int signal, ref int resumeState, Exception exception, ref string code, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object scope, ref object globals, ref object value, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string text, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            object lookedUp = HSVersionAdded.cancellationTokenApplicationException.Target(HSVersionAdded.cancellationTokenApplicationException, scope, name);
            value = lookedUp;
            state = 567 + (((HSVersionAdded.AttlistDeclArabicNumber == null ? 0 : 1) * 1) + 0);
            return default;
        }

        /// <summary>
        /// Tests whether the enumerator's current item is already in names, giving 464 when present
        /// and 463 when absent. This mirrors EventWaitHandleBinaryAssemblyInfo, which tests the
        /// name parameter instead.
        /// </summary>
        private static List<string> ModeHZgetIsLiteral(ref int state, ref int signal, ref int resumeState, Exception exception, ref List<string> names, ref object source, ref IEnumerator<string> enumerator, ref string current, ref string item, string name)
        {
            bool contained = names.Contains(current);
            state = 463 + (((contained ? 1 : 0) * 1) + 0);
            return default;
        }

    }

} // end of namespace
