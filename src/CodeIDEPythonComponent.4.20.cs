/*
 * Static step functions of a Grasshopper component that runs Python scripts. They cover choosing a
 * Python runtime, building search paths, converting component inputs, holding the Python GIL, and
 * walking plugin and component lists. Each step receives the shared working variables by
 * reference, so a chain of steps reads and updates one set of locals. A step does one small thing,
 * such as advancing an enumerator, testing a value, disposing a resource or calling a helper. It
 * then either writes the number of the next step into state, or writes num (sometimes with
 * resumeState) and returns a value. Most steps return a default value, so the state, num and
 * resumeState writes, plus any ref variables they update, are their real output.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.IO;
using System.Text.RegularExpressions;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Editor;
using Grasshopper.GUI;
using Rhino;
using GH_IO.Serialization;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using Eto.Drawing;
using System.Collections;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using System.Runtime.InteropServices;
using NuGet.Configuration;
using System.Windows.Forms.VisualStyles;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using System.Windows.Forms.Automation;
using GhostWriter.TypeNamelcid;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<HostProtectionAttributeDangerousGetHandle> AccessAllowedCallbackObjectSetNumberOfFrames(ref int state, ref int num, ref int resumeState, Exception ex, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string eventName, ref string[] pluginIds, ref object owner, ref string text, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref IEnumerator enumerator, ref object item, ref object document, ref string itemName, ref Dictionary<string, (string name, string nickname)> pluginComponents, ref Regex searchPattern, ref IEnumerator infoEnumerator, ref string entry, ref string entryName, ref string message, ref IDisposable disposable, ref Dictionary<string, (string name, string nickname)> components, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object installedComponent, ref string key, ref string componentName, ref bool matched, ref string nickname, ref string name, ref List<string> readyList, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> pluginDirs, ref object current, ref object converted, ref IEnumerator dirEnumerator, ref object dir, ref int dirIndex, ref string dirPath, ref bool exists, ref string dirName, CodeIDEPythonComponent component)
        {
            // Invokes the delegate stored in ISOEncoderDefineGlobalMethod.Target, passing the
            // holder object itself as the first argument, followed by contextStart and item. The
            // result comes back untyped as object.
            object value = LocalDataStoreOff.ISOEncoderDefineGlobalMethod.Target(LocalDataStoreOff.ISOEncoderDefineGlobalMethod, contextStart, item);
            // The result goes into the shared document variable by reference, so the next step
            // reads it there instead of through the return value.
            document = value;
            // The next step number starts at 72. It is raised by one below depending on a second
            // cached holder.
            int next = 72;
            // When setRootCodeGroupCollect is already set, the step after this one is 73. When it
            // is still null, the next step is 72.
            if (LocalDataStoreOff.setRootCodeGroupCollect != null)
            {
                next += 1;
            }
            // Only state carries the branch outward. num and resumeState are left as they were.
            state = next;
            // The returned list is always null here. Callers must use the updated ref variables,
            // not this value.
            return default(List<HostProtectionAttributeDangerousGetHandle>);
        }

        private static bool setItemCyan(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string nickname, ref HashSet<string> processedNicknames, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref object contextEndTest, ref IEnumerator infoEnumerator, ref object item, ref IEnumerator enumerator, ref object document, ref string itemName, ref IDisposable disposable, ref int index, ref string name, ref bool matched, ref string text, CodeIDEPythonComponent component)
        {
            // Advances the shared enumerator one position. It goes to 329 while an item is
            // available and to 333 once the sequence is exhausted. Current is only meaningful
            // after a true MoveNext, so any step that reads it must come after the 329 branch.
            state = enumerator.MoveNext() ? 329 : 333;
            return default(bool);
        }

        private static void ConvertElementCategoryMembershipData(ref int state, ref int num, ref int resumeState, Exception ex, ref object inputData, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object inputValue, ref Type targetType, ref object instance, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type itemType, ref object listValue, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int pyIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyObject, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Branches on the static pythonReadyThisSolve flag. It goes to 225 when Python is
            // marked ready for this solve and to 224 otherwise. The flag is static, so every
            // instance of the component shares the same value.
            state = pythonReadyThisSolve ? 225 : 224;
        }

        private static getInheritanceFlagsConsistencyGuarantee getLeaseTimegetOptionalPermissions(ref int state, ref int num, ref int resumeState, ref ConvertFromUtfAssemblyAttributesGoHereS settings, ref List<PyRuntimeInfo> runtimes, ref object py312, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler details, IsConstructedGenericTypeEndGetResponse request, CodeIDEPythonComponent component)
        {
            // Builds the result from the first runtime in the list and a null second value.
            // Because it indexes element 0 of a List, an empty runtimes list throws
            // ArgumentOutOfRangeException. Any earlier filtering that can leave the list empty
            // must branch away before this step.
            getInheritanceFlagsConsistencyGuarantee result = new getInheritanceFlagsConsistencyGuarantee(runtimes[0], null);
            // Writes 0 to num alongside the returned selection. state is left unchanged.
            num = 0;
            // Returns the newly constructed selection object directly, unlike the many steps here
            // that return a default value.
            return result;
        }

        private static void EncodedStringSizeDynamicPartitionerForArray(ref int state, ref int num, ref int resumeState, Exception ex, ref object inputData, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object inputValue, ref Type targetType, ref object instance, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type itemType, ref object listValue, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int pyIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyObject, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Only writes 3 to num. state and resumeState keep whatever values the previous step
            // left, and none of the many input and output variables are touched.
            num = 3;
        }

        private static PyObject CallIStructuralEquatable(ref int state, ref int num, ref int resumeState, ref PyObject py, PyModule module, string code)
        {
            // Ignores the module, the code text and the py reference, and writes 0 to num.
            num = 0;
            // Always yields null. A caller treating the return as an evaluated Python object must
            // handle null.
            return null;
        }

        private static bool GetIndexParameterssetCurrencyDecimalSeparator(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string nickname, ref HashSet<string> processedNicknames, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref object contextEndTest, ref IEnumerator infoEnumerator, ref object item, ref IEnumerator enumerator, ref object document, ref string itemName, ref IDisposable disposable, ref int index, ref string name, ref bool matched, ref string text, CodeIDEPythonComponent component)
        {
            // Releases the shared disposable, typically the resource that wraps the item
            // enumeration. If disposable is null, this throws NullReferenceException instead of
            // reaching the num write.
            disposable.Dispose();
            // Writes 4 to num after disposal, with no state or resumeState change.
            num = 4;
            return default(bool);
        }

        private static List<string> GetUpperBoundGenericArraySortHelper(ref int state, ref int num, ref int resumeState, Exception ex, ref List<string> paths, ref bool isWindows, ref string dotnetInfo, ref object value, ref IEnumerator<string> enumerator, ref string installedComponent, ref string text, ref string userPath)
        {
            // Returns the very list held in paths, not a copy, so later changes through either
            // reference are visible through the other.
            List<string> result = paths;
            // Writes 0 to num alongside the returned path list.
            num = 0;
            return result;
        }

        private static bool LUNARETOCHNUnmarshal(ref int state, ref int num, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // Delegates to the component's getHostSecurityManagerDoFixups helper with the
            // PUBLICKEYFormatStubInfo member and the preview arguments, and returns its answer
            // unchanged. KeySizeMuiResourceIdLookupMapEntryFieldId below makes the same call with
            // a different member.
            bool result = component.getHostSecurityManagerDoFixups(component.PUBLICKEYFormatStubInfo, args);
            // Writes 0 to num next to the helper's result.
            num = 0;
            return result;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> MetadataSectionRuntimeImageVersionRegister(ref int state, ref int num, ref int resumeState, Exception ex, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string eventName, ref string[] pluginIds, ref object owner, ref string text, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref IEnumerator enumerator, ref object item, ref object document, ref string itemName, ref Dictionary<string, (string name, string nickname)> pluginComponents, ref Regex searchPattern, ref IEnumerator infoEnumerator, ref string entry, ref string entryName, ref string message, ref IDisposable disposable, ref Dictionary<string, (string name, string nickname)> components, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object installedComponent, ref string key, ref string componentName, ref bool matched, ref string nickname, ref string name, ref List<string> readyList, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> pluginDirs, ref object current, ref object converted, ref IEnumerator dirEnumerator, ref object dir, ref int dirIndex, ref string dirPath, ref bool exists, ref string dirName, CodeIDEPythonComponent component)
        {
            // Loop test over the parts array. While index is below parts.Length the next step is
            // 82, otherwise 89. For example, with three parts and index 3, the loop ends and goes
            // to 89. A null parts array throws here.
            state = (index < parts.Length) ? 82 : 89;
            // The list return is a placeholder default. The branch lives only in state.
            return default(List<HostProtectionAttributeDangerousGetHandle>);
        }

        private static List<HostProtectionAttributeDangerousGetHandle> TaskWrapperAsyncResultExecuteMessage(ref int state, ref int num, ref int resumeState, Exception ex, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string eventName, ref string[] pluginIds, ref object owner, ref string text, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref IEnumerator enumerator, ref object item, ref object document, ref string itemName, ref Dictionary<string, (string name, string nickname)> pluginComponents, ref Regex searchPattern, ref IEnumerator infoEnumerator, ref string entry, ref string entryName, ref string message, ref IDisposable disposable, ref Dictionary<string, (string name, string nickname)> components, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object installedComponent, ref string key, ref string componentName, ref bool matched, ref string nickname, ref string name, ref List<string> readyList, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> pluginDirs, ref object current, ref object converted, ref IEnumerator dirEnumerator, ref object dir, ref int dirIndex, ref string dirPath, ref bool exists, ref string dirName, CodeIDEPythonComponent component)
        {
            // Only writes 4 to num. The shared lists, dictionaries and enumerators are left
            // untouched.
            num = 4;
            return default(List<HostProtectionAttributeDangerousGetHandle>);
        }

        private static string NextSpinWillYieldInitializeSharedContext(ref int state, ref int num, ref int resumeState, ref object boxed, CodeIDEPythonComponent component)
        {
            // Reads the component's TimerQueueGetStartComSlot text once into a local for the
            // comparison below.
            string text = component.TimerQueueGetStartComSlot;
            // A zero-length char array, which new string turns into an empty string for
            // comparison.
            char[] chars = new char[0];
            // The array is also stored in boxed by reference, so the next step can reach the same
            // object.
            boxed = chars;
            // String equality compares by value. An empty text goes to 15, while any other text,
            // including null, goes to 14, because null never equals an empty string.
            state = (text == new string(chars)) ? 15 : 14;
            // Returns a null string. The outcome of this step is the state choice and the boxed
            // value.
            return default(string);
        }

        private static List<string> AccountPolicyAdminsSidSeed(ref int state, ref int num, ref int resumeState, Exception ex, ref List<string> paths, ref bool isWindows, ref string dotnetInfo, ref object value, ref IEnumerator<string> enumerator, ref string installedComponent, ref string text, ref string userPath)
        {
            // Writes 4 to num and records 716 as resumeState, the step to continue at afterwards.
            // The path list is not touched.
            num = 4;
            resumeState = 716;
            return default(List<string>);
        }

        private static string GetComponentStringTableStringsSupportsLastError(ref int state, ref int num, ref int resumeState, Exception ex, ref Process process, ref object result, ref Regex lineDirectiveRegex, ref IEnumerator enumerator, ref string lineDirective, ref string trimmedLineDirective, ref string filePath, ref string directivePath, ref string line, ref string text, ref IDisposable disposable)
        {
            // Disposes the Process object used to run an external command. A null process throws
            // NullReferenceException before num is set.
            process.Dispose();
            // Writes 3 to num after releasing the process.
            num = 3;
            return default(string);
        }

        private static PyRuntimeInfo AssemblyReferenceDependentAssemblyFlagsExecuteAssemblyByName(ref int state, ref int num, ref int resumeState, Exception ex, ref object match, ref Process process, ref string output, ref string folder, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo runtime, ref string[] parts, ref PyRuntimeInfo candidate, ref string versionText, ref string dllName, ref Exception error, ref string value, string pyDir, bool cur, bool flag)
        {
            // Checks the candidate runtime's VersionDll. A null or empty value goes to 754, and
            // any non-empty name goes to 747. A null candidate throws before either branch is
            // taken.
            state = string.IsNullOrEmpty(candidate.VersionDll) ? 754 : 747;
            return default(PyRuntimeInfo);
        }

        private static string getHostCanGenerateHStringMarshaler(ref int state, ref int num, ref int resumeState, Exception ex, ref Process process, ref object result, ref Regex lineDirectiveRegex, ref IEnumerator enumerator, ref string lineDirective, ref string trimmedLineDirective, ref string filePath, ref IDisposable disposable)
        {
            // Writes 4 to num and 716's counterpart 617 as resumeState, leaving the process, regex
            // and enumerator variables as they are.
            num = 4;
            resumeState = 617;
            return default(string);
        }

        private static bool GetFileColumnNumberObjectUri(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string nickname, ref HashSet<string> processedNicknames, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref object contextEndTest, ref IEnumerator infoEnumerator, ref object item, ref IEnumerator enumerator, ref object document, ref string itemName, ref IDisposable disposable, ref int index, ref string name, ref bool matched, ref string text, CodeIDEPythonComponent component)
        {
            // Always yields false with num set to 0. None of the shared nickname or enumeration
            // variables are read.
            bool result = false;
            num = 0;
            return result;
        }

        private static void EnumUIntTypeInfoPulse(ref int state, ref int num, ref int resumeState, Exception ex, ref object inputData, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object inputValue, ref Type targetType, ref object instance, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type itemType, ref object listValue, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int pyIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyObject, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Disposing the pythonnet GIL state releases the Python global interpreter lock taken
            // earlier in the solve. Skipping this would leave the lock held and block other Python
            // work.
            gil.Dispose();
            // Writes 3 to num once the GIL is released.
            num = 3;
        }

        private static getInheritanceFlagsConsistencyGuarantee RetvalEncrypted(ref int state, ref int num, ref int resumeState, ref ConvertFromUtfAssemblyAttributesGoHereS settings, ref List<PyRuntimeInfo> runtimes, ref object py312, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler message, ref string text, ref DefaultInterpolatedStringHandler details, IsConstructedGenericTypeEndGetResponse request, CodeIDEPythonComponent component)
        {
            // Tests whether the settings value EventPayloadUniqueKeyContainerName is null. Null
            // goes to 569 and anything else goes to 570, including an empty string, since only
            // null is checked. A null settings object throws here.
            state = (settings.EventPayloadUniqueKeyContainerName == null) ? 569 : 570;
            // Returns a default value. The next step comes from state.
            return default(getInheritanceFlagsConsistencyGuarantee);
        }

        private static void UnitySerializationHoldergetSynchronizationContextNoFlow(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string code, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // Only writes 3 to num. The module, documents, result and error variables are left for
            // the next step to use.
            num = 3;
        }

        private static string getFrameworkNameToOADate(ref int state, ref int num, ref int resumeState, Exception ex, ref List<string> paths, ref string dotnetRoot, ref string version, ref object value, ref string folder, ref List<string>.Enumerator folderEnumerator, ref string folderName, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> subEnumerator, ref string subName, ref string pathText)
        {
            // Advances the index into the entries array before testing it, so each call moves
            // exactly one entry forward.
            entryIndex = entryIndex + 1;
            // After the increment, 631 handles the next entry and 652 runs once the array is
            // exhausted. For example, with two entries and entryIndex 1, the index becomes 2,
            // which is not below 2, so the next step is 652.
            state = (entryIndex < entries.Length) ? 631 : 652;
            // Returns a null string. The loop position is carried by entryIndex and state.
            return default(string);
        }

        private static List<HostProtectionAttributeDangerousGetHandle> FUNCFLAGFBINDABLERunImpersonated(ref int state, ref int num, ref int resumeState, Exception ex, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string eventName, ref string[] pluginIds, ref object owner, ref string text, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref IEnumerator enumerator, ref object item, ref object document, ref string itemName, ref Dictionary<string, (string name, string nickname)> pluginComponents, ref Regex searchPattern, ref IEnumerator infoEnumerator, ref string entry, ref string entryName, ref string message, ref IDisposable disposable, ref Dictionary<string, (string name, string nickname)> components, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object installedComponent, ref string key, ref string componentName, ref bool matched, ref string nickname, ref string name, ref List<string> readyList, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> pluginDirs, ref object current, ref object converted, ref IEnumerator dirEnumerator, ref object dir, ref int dirIndex, ref string dirPath, ref bool exists, ref string dirName, CodeIDEPythonComponent component)
        {
            // Only writes 4 to num, with no other change to the shared plugin and component data.
            num = 4;
            return default(List<HostProtectionAttributeDangerousGetHandle>);
        }

        private static bool FormatDecimalgetSize(ref int state, ref int num, ref int resumeState, ref object boxed, ref Version minimum, ref Version version, ref string versionText, PyRuntimeInfo runtime)
        {
            // Always reports true. The minimum and version variables are not compared in this
            // step, so any runtime passed in is accepted here.
            bool result = true;
            // Writes 0 to num alongside the result.
            num = 0;
            return result;
        }

        private static void InvokeGetEra(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string code, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // Releases the Python GIL taken for running the script against the Rhino and
            // Grasshopper documents. This must happen even when the script failed, or the lock
            // stays held.
            gil.Dispose();
            // Writes 3 to num after releasing the lock.
            num = 3;
        }

        private static List<PyRuntimeInfo> GetObjectParamGetFullPath(ref int state, ref int num, ref int resumeState, Exception ex, ref bool isCompatibleVersion, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string runtime, ref string text, ref PyRuntimeInfo info, ref string versionText, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct passed by reference, so Dispose acts on the
            // caller's own enumerator and not on a copy.
            enumerator.Dispose();
            // Writes 4 to num after ending the enumeration over runtime names.
            num = 4;
            return default(List<PyRuntimeInfo>);
        }

        private static void UnwrapPromisePulseAll(ref int state, ref int num, ref int resumeState, ref int dotIndex, ref string fullName, HashSet<string> seenRepositories)
        {
            // Trims surrounding whitespace and writes the trimmed name back into the caller's
            // variable, so later steps see the trimmed form.
            fullName = fullName.Trim();
            // Finds the first dot in the trimmed name. IndexOf returns -1 when there is none.
            dotIndex = fullName.IndexOf('.');
            // Only a dot after at least one character goes to 307. No dot (-1) or a leading dot
            // (0) goes to 308. For example, " numpy.linalg " trims to "numpy.linalg" with the dot
            // at 5 and goes to 307. "numpy" gives -1 and ".x" gives 0, and both go to 308.
            state = (dotIndex > 0) ? 307 : 308;
        }

        private static bool KeySizeMuiResourceIdLookupMapEntryFieldId(ref int state, ref int num, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // Same helper call as LUNARETOCHNUnmarshal, but with the
            // StopListeningCalendarAlgorithmType member. The helper's result is passed through
            // unchanged.
            bool result = component.getHostSecurityManagerDoFixups(component.StopListeningCalendarAlgorithmType, args);
            // Writes 0 to num next to the helper's result.
            num = 0;
            return result;
        }

        private static bool setAsUintRanToCompletion(ref int state, ref int num, ref int resumeState, Exception ex, ref object value, ref byte[] data, ref IsConstructedGenericTypeEndGetResponse request, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Writes 5 to num and 492 to resumeState without touching the reader, the task or the
            // awaiter.
            num = 5;
            // resumeState records where to continue afterwards. Here it is 492.
            resumeState = 492;
            return default(bool);
        }

        private static bool IComparerSetReturnType(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref string nickname, ref HashSet<string> processedNicknames, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref object contextEndTest, ref IEnumerator infoEnumerator, ref object item, ref IEnumerator enumerator, ref object document, ref string itemName, ref IDisposable disposable, ref int index, ref string name, ref bool matched, ref string text, CodeIDEPythonComponent component)
        {
            // An unconditional jump to step 332. Nothing is read or changed besides state.
            state = 332;
            return default(bool);
        }

        private static List<string> UseDigitPrefixInTokensIsLeapDay(ref int state, ref int num, ref int resumeState, ref List<string> firstRunCache, ref string systemJsonPath, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Checks the platform once. The same answer picks both the system JSON path source and
            // the next step below.
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // Starts a fresh list on each call, so entries from an earlier run do not carry over
            // through firstRunCache.
            firstRunCache = new List<string>();
            // Stores the Rhino Python path in the static rhinoPyPath field. The field is shared by
            // all instances and overwritten on every call.
            rhinoPyPath = getControlPolicyKeyInfo();
            // A null, empty or whitespace-only Rhino path adds nothing. This prevents asking the
            // component for entries derived from a blank path.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
            {
                // Adds the entries the component derives from the Rhino path first, so they come
                // before everything else in the list. The explicit cast throws
                // InvalidCastException if the returned object is not a sequence of strings.
                firstRunCache.AddRange((IEnumerable<string>)component.EventArgsmretVal(rhinoPyPath));
            }
            // Uses one helper to find the system JSON path on Windows and another on other
            // platforms.
            systemJsonPath = isWindows ? asyncWaiterReadToEndAsyncInternald() : StringSortShortDatePattern();
            // Like the Rhino path, a blank system path is skipped rather than added as an empty
            // entry.
            if (!string.IsNullOrWhiteSpace(systemJsonPath))
            {
                // The system path goes after the Rhino-derived entries, keeping the list order
                // Rhino first, then system.
                firstRunCache.Add(systemJsonPath);
            }
            // Appends the component's remaining entries last, again through an explicit cast to a
            // string sequence.
            firstRunCache.AddRange((IEnumerable<string>)component.RFCPatternIsFromThisAppDomain());
            // Windows goes to 739 and other platforms to 738. The filled list stays in
            // firstRunCache, since the return value is a default.
            state = isWindows ? 739 : 738;
            return default(List<string>);
        }

        private static bool getNoAsyncCurrentCultureSegment(ref int state, ref int num, ref int resumeState, Exception ex, ref string eventName, ref object lockObject, ref HashSet<string> processedNicknames, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator closure, ref IEnumerator<string> enumerator, ref string nickname, ref string text, ref bool added, CodeIDEPythonComponent component)
        {
            // Takes the current nickname from the enumerator. This is only valid after a preceding
            // MoveNext returned true.
            nickname = enumerator.Current;
            // Asks the closure object whether the event name and nickname pair passes its test.
            // True goes to 503 and false goes to 501.
            state = closure.SurrogateHashtableThreadState(eventName, nickname) ? 503 : 501;
            return default(bool);
        }

        private static void setPermissionSetRole(ref int state, ref int num, ref int resumeState, Exception ex, ref object inputData, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object inputValue, ref Type targetType, ref object instance, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type itemType, ref object listValue, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int pyIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyObject, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Converts the raw input value through the shared conversion helper and stores it in
            // the argument slot at argIndex. An argIndex outside the arguments array throws
            // IndexOutOfRangeException.
            arguments[argIndex] = src.FindMembersGetMember.IsGenericMethodToInt.getIsMetricgetContainsGenericParameters(inputValue);
            // Continues at 235, the same step that non-tree inputs reach from
            // getPercentGroupSeparatorsetPermissionSet. Converted and unconverted inputs therefore
            // rejoin one path.
            state = 235;
        }

        private static void setApplicationIdNTAuthority(ref int state, ref int num, ref int resumeState, ref int index, ref string name, HashSet<string> names)
        {
            // A null, empty or whitespace-only name goes to 305, and any other name goes to 306.
            // Blank names are routed away before any set lookup.
            state = string.IsNullOrWhiteSpace(name) ? 305 : 306;
        }

        private static void CrossAppDomainDataSourceInterface(ref int state, ref int num, ref int resumeState, ref object boxed, ref string text, ref string folder, ref string subFolder, ref string baseDir, ref string rootDir, ref string userDir, ref string homeDir, ref string configDir, ref string filePath, ref string sourcePath, ref string targetPath, ref string backupPath, ref string logPath, ref string fileName, ref DefaultInterpolatedStringHandler builder, ref string message, ref string formatted, ref string result, string path, string path2, CodeIDEPythonComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or unreachable
            // path. A missing file goes to 32 and an existing one goes to 33.
            state = File.Exists(filePath) ? 33 : 32;
        }

        private static void getPercentGroupSeparatorsetPermissionSet(ref int state, ref int num, ref int resumeState, Exception ex, ref object inputData, ref List<HostProtectionAttributeDangerousGetHandle> inputs, ref List<HostProtectionAttributeDangerousGetHandle> outputs, ref object[] arguments, ref int paramIndex, ref int argIndex, ref object inputValue, ref Type targetType, ref object instance, ref MethodInfo convertMethod, ref object[] convertArgs, ref MethodInfo castMethod, ref object castValue, ref Type itemType, ref object listValue, ref MethodInfo addMethod, ref object[] addArgs, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict locals, ref int pyIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple argsTuple, ref int outputIndex, ref int outputCount, ref PyObject pyObject, ref PythonException pythonException, ref Exception innerException, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Reads the access mode of the parameter at paramIndex. Tree access goes to 234 for
            // separate handling, while item and list access go straight to 235.
            state = (component.StoreOperationStageComponentReadSubTree[paramIndex].Access == GH_ParamAccess.tree) ? 234 : 235;
        }

        private static List<HostProtectionAttributeDangerousGetHandle> OImreadOnlySystemTimeZones(ref int state, ref int num, ref int resumeState, Exception ex, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string eventName, ref string[] pluginIds, ref object owner, ref string text, ref Py.GILState gil, ref object contextStart, ref object contextEnd, ref object contextStartTest, ref IEnumerator enumerator, ref object item, ref object document, ref string itemName, ref Dictionary<string, (string name, string nickname)> pluginComponents, ref Regex searchPattern, ref IEnumerator infoEnumerator, ref string entry, ref string entryName, ref string message, ref IDisposable disposable, ref Dictionary<string, (string name, string nickname)> components, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref object installedComponent, ref string key, ref string componentName, ref bool matched, ref string nickname, ref string name, ref List<string> readyList, ref object site1, ref object site2, ref object site3, ref object site4, ref List<string> pluginDirs, ref object current, ref object converted, ref IEnumerator dirEnumerator, ref object dir, ref int dirIndex, ref string dirPath, ref bool exists, ref string dirName, CodeIDEPythonComponent component)
        {
            // Invokes the delegate in MemberEndAttribute.Target, passing its holder first and then
            // current, the same way as AccessAllowedCallbackObjectSetNumberOfFrames. The untyped
            // result is kept in converted.
            object value = LocalDataStoreOff.MemberEndAttribute.Target(LocalDataStoreOff.MemberEndAttribute, current);
            converted = value;
            // The step after depends on whether the getMonitoringTotalProcessorTimeGetFrames
            // holder exists. Null goes to 160 and non-null goes to 161, so a present holder moves
            // one step further, as with 72 and 73 above.
            state = (LocalDataStoreOff.getMonitoringTotalProcessorTimeGetFrames == null) ? 160 : 161;
            // Returns a null list. The converted value and the chosen state are the step's output.
            return default(List<HostProtectionAttributeDangerousGetHandle>);
        }
    }
}
