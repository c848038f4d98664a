/*
 * Holds one-step routines for a Grasshopper component that runs Python code through Python.NET.
 * Each routine receives the locals of a larger routine by reference, does one small action and
 * then picks what runs next. That action might be reading an input tree by reflection, turning a
 * Python list into .NET objects, disposing a process or enumerator, advancing a counter, checking
 * a Python version or copying the script to the clipboard. Most pick the next step by writing its
 * number into state. Others set pendingState, and sometimes resumeState, instead, passing a code
 * and a later step number to the caller's dispatch loop. Branches are written as arithmetic: a
 * condition becomes 0 or 1, then is scaled and added to a base to give one of two step numbers.
 * Return values are placeholders (null, false, default) unless a step ends the routine with a real
 * value, so callers must run the steps in the order their numbers dictate.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using static GhostWriter.Properties.ModuleResolveEventHandlerHasProperties;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the static field EnableJITcompileTrackingNewobj on
        /// getDeclaredNestedTypesdTwoLevelFileEnumerator is set and moves on to step 113 when it is
        /// null or 114 when it is not. The list result is produced by later steps, so this step
        /// returns null and leaves the ref locals untouched.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> SymbolTypegetIsLiteral(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string text, ref string[] parts, ref object value, ref string line, ref Py.GILState gil, ref object item, ref object target, ref object source, ref System.Collections.IEnumerator enumerator, ref object current, ref object entry, ref string name, ref Dictionary<string, (string csName, string sourceExpression)> mappings, ref Regex pattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string expression, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string csName, string sourceExpression)> aliases, ref bool flag, ref string[] lines, ref int index, ref string code, ref Match match, ref int counter, ref int start, ref int count, ref int length, ref object site, ref string prefix, ref string suffix, ref bool found, ref string path, ref string directory, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> usings, ref object receiver, ref object result, ref System.Collections.IEnumerator iterator, ref object element, ref int position, ref string fileName, ref bool handled, ref string message, CodeIDEPythonComponent component)
        {
            int siteCreated = getDeclaredNestedTypesdTwoLevelFileEnumerator.EnableJITcompileTrackingNewobj == null ? 0 : 1;
            state = siteCreated * 1 + 113;
            return null;
        }

        /// <summary>
        /// Calls getOffsetToStringDataCultureFallbackList on the component, passing the component's
        /// own getProviderTypeParamNames value. It then hands code 4 with resume target 674 to the
        /// caller instead of setting state. The false return is a placeholder, not a result.
        /// </summary>
        private static bool EVENTACTIVITYCTRLGETSETIDvmTpInitialized(ref int state, ref int pendingState, ref int resumeState, Exception error, ref int index, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception caught, GH_IReader reader, CodeIDEPythonComponent component)
        {
            component.getOffsetToStringDataCultureFallbackList(component.getProviderTypeParamNames);
            pendingState = 4;
            resumeState = 674;
            return false;
        }

        /// <summary>
        /// Branches on whether TKINDENUMFromCanceled has any items. With items, (1 - 1) * -1 * 2 +
        /// 35 gives 35; with an empty list, (0 - 1) * -1 * 2 + 35 gives 37.
        /// </summary>
        private static void LimitSizePathHelper(ref int state, ref int pendingState, ref int resumeState, ref object value, CodeIDEPythonComponent component)
        {
            int next = ((component.TKINDENUMFromCanceled.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 35;
            state = next;
        }

        /// <summary>
        /// Puts the component's ScriptCode on the Windows clipboard and reports code 0 to the
        /// caller. Clipboard.SetText throws on a null or empty string and needs a single-threaded
        /// apartment thread, so it must run on the UI thread with non-empty code.
        /// </summary>
        private static void RemotingExceptionGetXsdType(ref int state, ref int pendingState, ref int resumeState, CodeIDEPythonComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            pendingState = 0;
        }

        /// <summary>
        /// Advances an unsigned position counter and loops while it stays below length. position
        /// &lt; length gives 1 * -11 + 362 = 351, which continues the loop; reaching length gives
        /// 362. For example, with length 3 and position 1 the counter becomes 2 and the next step
        /// is 351; from 2 it becomes 3 and the next step is 362. The counter starts at 0 in
        /// setIsApplicationTrustedToRunBeginInvoke.
        /// </summary>
        private static string HostProtectionExceptiongetCurrencyDecimalSeparator(ref int state, ref int pendingState, ref int resumeState, Exception error, ref uint length, ref uint position, ref nint handle, ref string text, ref string buffer, ref object value, ref string rest)
        {
            uint next = position + 1u;
            position = next;
            int nextState = (position < length ? 1 : 0) * -11 + 362;
            state = nextState;
            return null;
        }

        /// <summary>
        /// Releases the Process held in the caller's local and reports code 3 without choosing a
        /// next state. The process is not set to null here, so later steps must not use it again.
        /// </summary>
        private static string CollapsedCodeConnectAccess(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string output, ref string errorText, ref string line, ref IDisposable disposable)
        {
            process.Dispose();
            pendingState = 3;
            return null;
        }

        /// <summary>
        /// Sets no state and returns null. It only hands code 4 with resume target 173 to the
        /// caller.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> AssemblyContentTypeDuration(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string text, ref string[] parts, ref object value, ref string line, ref Py.GILState gil, ref object item, ref object target, ref object source, ref System.Collections.IEnumerator enumerator, ref object current, ref object entry, ref string name, ref Dictionary<string, (string csName, string sourceExpression)> mappings, ref Regex pattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string expression, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string csName, string sourceExpression)> aliases, ref bool flag, ref string[] lines, ref int index, ref string code, ref Match match, ref int counter, ref int start, ref int count, ref int length, ref object site, ref string prefix, ref string suffix, ref bool found, ref string path, ref string directory, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> usings, ref object receiver, ref object result, ref System.Collections.IEnumerator iterator, ref object element, ref int position, ref string fileName, ref bool handled, ref string message, CodeIDEPythonComponent component)
        {
            pendingState = 4;
            resumeState = 173;
            return null;
        }

        /// <summary>
        /// Moves straight to step 418 and changes none of the path or enumerator locals.
        /// </summary>
        private static string getCreationTimeUtcPropertyType(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<string> paths, ref string directory, ref string filePath, ref object value, ref string name, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] files, ref int index, ref string file, ref IEnumerator<string> fileEnumerator, ref string candidate, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            state = 418;
            return null;
        }

        /// <summary>
        /// Same null test as SymbolTypegetIsLiteral, but on the ArchivePersistKeySet field: step 96
        /// when that field is null, 97 when it is set.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> CaptureChannelInfo(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string text, ref string[] parts, ref object value, ref string line, ref Py.GILState gil, ref object item, ref object target, ref object source, ref System.Collections.IEnumerator enumerator, ref object current, ref object entry, ref string name, ref Dictionary<string, (string csName, string sourceExpression)> mappings, ref Regex pattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string expression, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string csName, string sourceExpression)> aliases, ref bool flag, ref string[] lines, ref int index, ref string code, ref Match match, ref int counter, ref int start, ref int count, ref int length, ref object site, ref string prefix, ref string suffix, ref bool found, ref string path, ref string directory, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> usings, ref object receiver, ref object result, ref System.Collections.IEnumerator iterator, ref object element, ref int position, ref string fileName, ref bool handled, ref string message, CodeIDEPythonComponent component)
        {
            int siteCreated = getDeclaredNestedTypesdTwoLevelFileEnumerator.ArchivePersistKeySet == null ? 0 : 1;
            state = siteCreated * 1 + 96;
            return null;
        }

        /// <summary>
        /// Disposes the List&lt;PyObject&gt; enumerator. Because it is a struct passed by ref, the
        /// caller's own copy is the one disposed. Code 3 then goes to the caller.
        /// </summary>
        private static void EnumInstallerDeploymentMetadataPropertiesReadOnlyDictionaryKeyEnumerator(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            pyEnumerator.Dispose();
            pendingState = 3;
        }

        /// <summary>
        /// Changes no locals and only hands code 5 with resume target 383 to the caller.
        /// </summary>
        private static string SetConfigurationBytesgetBuffer(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string output, ref string errorText, ref string line, ref IDisposable disposable)
        {
            pendingState = 5;
            resumeState = 383;
            return null;
        }

        /// <summary>
        /// Starts the search over candidate Python locations. It creates the empty list that will
        /// collect unique entries, then builds an enumerator over candidates filtered by a
        /// predicate and with duplicates removed by Distinct. Distinct uses default string
        /// equality, so "C:\Py" and "c:\py" count as two entries.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo addDesignerNamespaceResolveDomainIsolationByMachine(ref int state, ref int pendingState, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string executable, ref object value, ref string[] parts, ref int index, ref string version, ref string home, ref List<string> searched, ref List<string> unique, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string output, ref PyRuntimeInfo info, ref string errorText, ref PyRuntimeInfo result, string preferred, CodeIDEPythonComponent component)
        {
            List<string> uniqueCandidates = new List<string>();
            unique = uniqueCandidates;
            // The predicate is read from a static field and stored there on first use through ??,
            // so later calls reuse the same delegate. Filtering and de-duplication are deferred
            // and run only as the enumerator is advanced from step 492 on.
            IEnumerator<string> distinctCandidates = candidates.Where(PrepareConstrainedRegionsNoAsyncCurrentCulture.CurrencySymbolThrowOnUnmappableCharEnabled ?? (PrepareConstrainedRegionsNoAsyncCurrentCulture.CurrencySymbolThrowOnUnmappableCharEnabled = PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.ObjectUriWindowsOnlyCultures)).Distinct().GetEnumerator();
            candidateEnumerator = distinctCandidates;
            state = 492;
            // The routine's result is decided in later steps, so a default PyRuntimeInfo is
            // returned here as a placeholder.
            PyRuntimeInfo none = default;
            return none;
        }

        /// <summary>
        /// Advances the output loop: outputIndex goes up by one, and while it is still below
        /// outputCount the next step is 1 * -7 + 273 = 266; otherwise it is 273. With outputCount
        /// 2, moving from 0 to 1 gives 266 and moving from 1 to 2 gives 273.
        /// </summary>
        private static void ExceptionObjectEnumSByteTypeInfo(ref int state, ref int pendingState, ref int resumeState, Exception error, ref object owner, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo getTreeMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool ok, ref PyTuple argTuple, ref PyObject function, ref PyTuple callArgs, ref int outputCount, ref int outputIndex, ref PyObject returned, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            int nextState = (outputIndex < outputCount ? 1 : 0) * -7 + 273;
            state = nextState;
        }

        /// <summary>
        /// Polls the child process. It goes to step 549 once the process has exited and 548 while
        /// it is still running, so the caller can keep waiting or go on to read its output.
        /// </summary>
        private static void getTotalMillisecondsToDateTime(ref int state, ref int pendingState, ref int resumeState, Exception error, Process process)
        {
            int next = (process.HasExited ? 1 : 0) * 1 + 548;
            state = next;
        }

        /// <summary>
        /// Takes the file name part of path and tests it against pattern: a match leads to step
        /// 430, a non-match to 435. For example, a path ending in "python.exe" leads to 430 only if
        /// pattern accepts that name. Path.GetFileName returns null for a null path, and
        /// Regex.IsMatch throws on null, so path must be set before this step.
        /// </summary>
        private static string getHashValueParseDefaultConfiguration(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string path, ref string fileName, ref string directory, ref string text, ref string result, ref string line, ref IDisposable disposable)
        {
            string name = Path.GetFileName(path);
            fileName = name;
            int next = (pattern.IsMatch(fileName) ? 0 : 1) * 5 + 430;
            state = next;
            return null;
        }

        /// <summary>
        /// Calls the Target delegate stored on the static CryptoAPITransformThreadContextChanged
        /// field, passing that field object first and receiver second, and keeps the returned
        /// object in result. It then goes to step 148 if the
        /// GetFunctionPointerForDelegateSubcategoryMembershipEntry field is still null, or 149 if
        /// it is set.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> MuiResourceMapResourceTypeIdStringDisallowBindings(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string text, ref string[] parts, ref object value, ref string line, ref Py.GILState gil, ref object item, ref object target, ref object source, ref System.Collections.IEnumerator enumerator, ref object current, ref object entry, ref string name, ref Dictionary<string, (string csName, string sourceExpression)> mappings, ref Regex pattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string expression, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string csName, string sourceExpression)> aliases, ref bool flag, ref string[] lines, ref int index, ref string code, ref Match match, ref int counter, ref int start, ref int count, ref int length, ref object site, ref string prefix, ref string suffix, ref bool found, ref string path, ref string directory, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> usings, ref object receiver, ref object result, ref System.Collections.IEnumerator iterator, ref object element, ref int position, ref string fileName, ref bool handled, ref string message, CodeIDEPythonComponent component)
        {
            object invoked = getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged.Target.Invoke(getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged, receiver);
            result = invoked;
            int siteCreated = getDeclaredNestedTypesdTwoLevelFileEnumerator.GetFunctionPointerForDelegateSubcategoryMembershipEntry == null ? 0 : 1;
            state = siteCreated * 1 + 148;
            return null;
        }

        /// <summary>
        /// Copies the current text into result, then hands code 5 with resume target 447 to the
        /// caller rather than choosing a state directly.
        /// </summary>
        private static string LegacyEvidenceListGetRefTypeOfImplType(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string path, ref string fileName, ref string directory, ref string text, ref string result, ref string line, ref IDisposable disposable)
        {
            string found = text;
            result = found;
            pendingState = 5;
            resumeState = 447;
            return null;
        }

        /// <summary>
        /// Loads the Task held in the static EnumParamsThreadPoolDequeueWork field into the
        /// caller's task local. It then hands code 3 with resume target 321 back, so a later step
        /// can wait on or inspect that task.
        /// </summary>
        private static Task IsLeapMonthSEPUnk(ref int state, ref int pendingState, ref int resumeState, Exception error, ref object value, ref bool completed, ref Task task, CodeIDEPythonComponent component)
        {
            Task pending = EnumParamsThreadPoolDequeueWork;
            task = pending;
            pendingState = 3;
            resumeState = 321;
            return null;
        }

        /// <summary>
        /// Compares the static UrlWSTRBufferMarshaler value with
        /// MutexSecurityIReadOnlyCollection.POLICYNOTIFICATIONgetIsSealed. Equal gives (1 - 1) * -1
        /// * 2 + 346 = 346; unequal gives (0 - 1) * -1 * 2 + 346 = 348.
        /// </summary>
        private static void bodygetFullTrustAssemblies(ref int state, ref int pendingState, ref int resumeState, ref object value, ref string text, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection kind, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int number = ((UrlWSTRBufferMarshaler == CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection.POLICYNOTIFICATIONgetIsSealed ? 1 : 0) + -1) * -1 * 2 + 346;
            state = number;
        }

        /// <summary>
        /// One of the few steps that ends a routine with a real value. It returns the component's
        /// EmbeddedSurrogateForCyclicalReference string and reports code 0.
        /// </summary>
        private static string getIsJITOptimizerDisabledGetFrame(ref int state, ref int pendingState, ref int resumeState, ref object value, ref string text, CodeIDEPythonComponent component)
        {
            string result = component.EmbeddedSurrogateForCyclicalReference;
            pendingState = 0;
            return result;
        }

        /// <summary>
        /// Null check on the process local: a started process continues at step 442, and a null one
        /// goes to 443.
        /// </summary>
        private static string FullSystemTimeFindName(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string path, ref string fileName, ref string directory, ref string text, ref string result, ref string line, ref IDisposable disposable)
        {
            int next = (process != null ? 0 : 1) * 1 + 442;
            state = next;
            return null;
        }

        /// <summary>
        /// Compares the component's current output parameter count with the number of outputs just
        /// collected. When the component has more, the next step is 1 * -2 + 194 = 192; otherwise
        /// it is 194. For example, 3 existing outputs against 2 collected gives 192.
        /// </summary>
        private static void getArgumentTypeObjectIDGenerator(ref int state, ref int pendingState, ref int resumeState, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int added, ref int index, ref Type paramType, ref IGH_Param existing, ref IGH_Param created, ref object value, CodeIDEPythonComponent component)
        {
            int next = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 194;
            state = next;
        }

        /// <summary>
        /// Loop step for adding parameters: it counts one more added item, advances index, and
        /// repeats at 205 (1 * -9 + 214) while index is below DestroyStructureN.Count, or goes on
        /// to 214 after the last one. With 2 items, index 0 becomes 1 and leads to 205; index 1
        /// becomes 2 and leads to 214.
        /// </summary>
        private static void getAccessControlTypeRuntimeFieldHandleInternal(ref int state, ref int pendingState, ref int resumeState, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param outputParam, ref int added, ref int index, ref Type paramType, ref IGH_Param existing, ref IGH_Param created, ref object value, CodeIDEPythonComponent component)
        {
            int nextAdded = added + 1;
            added = nextAdded;
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < component.DestroyStructureN.Count ? 1 : 0) * -9 + 214;
            state = next;
        }

        /// <summary>
        /// Reads one input as a data tree through reflection, because the item type is only known
        /// at run time. It maps the input's declared Type to a data type, creates an empty
        /// GH_Structure of that type, and closes the matching generic method on IGH_DataAccess over
        /// it. It then invokes that method with the value index and the empty tree.
        /// </summary>
        private static void KeyContainerNameReadOnlyPermissionSetEnumerator(ref int state, ref int pendingState, ref int resumeState, Exception error, ref object owner, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo getTreeMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool ok, ref PyTuple argTuple, ref PyObject function, ref PyTuple callArgs, ref int outputCount, ref int outputIndex, ref PyObject returned, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            Type gooType = AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.getElementIndexMixed(component.DestroyStructureN[inputIndex].Type);
            treeType = gooType;
            object emptyTree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            treeValue = emptyTree;
            // The method is chosen by a predicate kept in a static field and assigned on first use
            // through ??. FirstOrDefault picks the first method on IGH_DataAccess that the
            // predicate accepts.
            System.Reflection.MethodInfo getDataTree = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(PrepareConstrainedRegionsNoAsyncCurrentCulture.GetCallTypeGetMethodFromDocumentPosition ?? (PrepareConstrainedRegionsNoAsyncCurrentCulture.GetCallTypeGetMethodFromDocumentPosition = PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.EncodingProviderGetPInvokeMap)).MakeGenericMethod(treeType);
            getTree = getDataTree;
            object[] arguments = new object[]
            {
                valueIndex,
                treeValue
            };
            treeArgs = arguments;
            // Reflection writes out and ref parameters back into the argument array, so the filled
            // tree is read from treeArgs[1] rather than from treeValue. The bool result of the
            // call is discarded.
            _ = (bool)getTree.Invoke(access, treeArgs);
            inputValues[valueIndex] = treeArgs[1];
            // valueIndex and inputIndex both advance by one. This step therefore fills inputValues
            // in the same order as DestroyStructureN.
            int nextValue = valueIndex + 1;
            valueIndex = nextValue;
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            // Continues the input loop at 1 * -12 + 250 = 238 while inputs remain, or leaves to
            // 250. With 3 inputs, going from index 1 to 2 gives 238, and from 2 to 3 gives 250.
            int next = (inputIndex < component.DestroyStructureN.Count ? 1 : 0) * -12 + 250;
            state = next;
        }

        /// <summary>
        /// Stores the iterator's current item in element, then goes to step 158 if the
        /// VARFLAGFRESTRICTEDISymbolNamespace static field is null, or 159 if it is set. Current is
        /// read without calling MoveNext here, so an earlier step must already have advanced the
        /// iterator.
        /// </summary>
        private static List<EventFieldAttributeCrossAppDomainMap> SustainedLowLatencyIEnumerator(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<EventFieldAttributeCrossAppDomainMap> results, ref string text, ref string[] parts, ref object value, ref string line, ref Py.GILState gil, ref object item, ref object target, ref object source, ref System.Collections.IEnumerator enumerator, ref object current, ref object entry, ref string name, ref Dictionary<string, (string csName, string sourceExpression)> mappings, ref Regex pattern, ref System.Collections.IEnumerator keyEnumerator, ref string key, ref string expression, ref string identifier, ref IDisposable disposable, ref Dictionary<string, (string csName, string sourceExpression)> aliases, ref bool flag, ref string[] lines, ref int index, ref string code, ref Match match, ref int counter, ref int start, ref int count, ref int length, ref object site, ref string prefix, ref string suffix, ref bool found, ref string path, ref string directory, ref List<string> names, ref object first, ref object second, ref object third, ref object fourth, ref List<string> usings, ref object receiver, ref object result, ref System.Collections.IEnumerator iterator, ref object element, ref int position, ref string fileName, ref bool handled, ref string message, CodeIDEPythonComponent component)
        {
            object myObject = iterator.Current;
            element = myObject;
            int siteCreated = getDeclaredNestedTypesdTwoLevelFileEnumerator.VARFLAGFRESTRICTEDISymbolNamespace == null ? 0 : 1;
            state = siteCreated * 1 + 158;
            return null;
        }

        /// <summary>
        /// Advances the line enumerator and branches on the result: another line gives 1 * -4 + 407
        /// = 403, and the end of the sequence gives 407.
        /// </summary>
        private static string getDeniedPermissionsOldValue(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<string> paths, ref string directory, ref string filePath, ref object value, ref string name, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] files, ref int index, ref string file, ref IEnumerator<string> fileEnumerator, ref string candidate, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            int next = (lineEnumerator.MoveNext() ? 1 : 0) * -4 + 407;
            state = next;
            return null;
        }

        /// <summary>
        /// Ends the candidate search by disposing candidateEnumerator, the enumerator built in
        /// addDesignerNamespaceResolveDomainIsolationByMachine, and reports code 4. The default
        /// PyRuntimeInfo return is a placeholder.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AppContextOtherNumber(ref int state, ref int pendingState, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string executable, ref object value, ref string[] parts, ref int index, ref string version, ref string home, ref List<string> searched, ref List<string> unique, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string output, ref PyRuntimeInfo info, ref string errorText, ref PyRuntimeInfo result, string preferred, CodeIDEPythonComponent component)
        {
            candidateEnumerator.Dispose();
            pendingState = 4;
            PyRuntimeInfo none = default;
            return none;
        }

        /// <summary>
        /// Compares the new code with the component's MessageEndgetInitializationFlags string using
        /// ordinal, case-sensitive equality. Identical text leads to step 640 and any difference
        /// leads to 641. Two null strings count as equal.
        /// </summary>
        private static void setPrivateBinPathProbeOpenOrCreate(ref int state, ref int pendingState, ref int resumeState, ref string code, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            int next = (string.Equals(code, component.MessageEndgetInitializationFlags, StringComparison.Ordinal) ? 0 : 1) * 1 + 640;
            state = next;
        }

        /// <summary>
        /// Copies a Python list into a .NET List&lt;PyObject&gt;, which touches Python objects, so
        /// the caller must hold the GIL. An empty list leads to step 301 and a non-empty one to
        /// 302. For example, the Python list [1, 2] gives two items and the next step is 302.
        /// </summary>
        private static void PromiseTaskUnmgd(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator pyEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess access, int outputIndex)
        {
            List<PyObject> items = new PyList(pyValue).ToList();
            pyItems = items;
            int next = (pyItems.Count == 0 ? 0 : 1) * 1 + 301;
            state = next;
        }

        /// <summary>
        /// Leaves all locals as they are and only hands code 5 with resume target 446 to the
        /// caller.
        /// </summary>
        private static string getDynamicDirectoryWinapi(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string path, ref string fileName, ref string directory, ref string text, ref string result, ref string line, ref IDisposable disposable)
        {
            pendingState = 5;
            resumeState = 446;
            return null;
        }

        /// <summary>
        /// Asks IEnumConnectionPointsPlatformID for a Python executable path and stores it. It
        /// continues at step 522 when a path was found, or 523 when the result is null or empty.
        /// The PyRuntimeInfo return is a placeholder.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo NonGenericToGenericEnumeratorGetEnumeratord(ref int state, ref int pendingState, ref int resumeState, Exception error, ref object value, ref Process process, ref string output, ref string errorText, ref DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo result, ref string version, ref string home, ref string executable, ref Exception caught, ref string message, string preferred, bool quiet)
        {
            string found = IEnumConnectionPointsPlatformID();
            executable = found;
            int next = (string.IsNullOrEmpty(executable) ? 1 : 0) * 1 + 522;
            state = next;
            PyRuntimeInfo none = default;
            return none;
        }

        /// <summary>
        /// Sets up the loop that HostProtectionExceptiongetCurrencyDecimalSeparator advances.
        /// length comes from EnableEditAndContinueGetLocalVarSigHelper, position starts at 0, and
        /// the next step is 361.
        /// </summary>
        private static string setIsApplicationTrustedToRunBeginInvoke(ref int state, ref int pendingState, ref int resumeState, Exception error, ref uint length, ref uint position, ref nint handle, ref string text, ref string buffer, ref object value, ref string rest)
        {
            uint total = EnableEditAndContinueGetLocalVarSigHelper();
            length = total;
            uint first = 0u;
            position = first;
            state = 361;
            return null;
        }

        /// <summary>
        /// Hands code 4 with resume target 672 to the caller. The false return is a placeholder,
        /// not a result.
        /// </summary>
        private static bool DeclaredEventsSelfRelative(ref int state, ref int pendingState, ref int resumeState, Exception error, ref int index, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyObject, ref Exception caught, GH_IReader reader, CodeIDEPythonComponent component)
        {
            pendingState = 4;
            resumeState = 672;
            return false;
        }

        /// <summary>
        /// Entry test for the input-reading loop, using the same formula as the end of
        /// KeyContainerNameReadOnlyPermissionSetEnumerator. A component with no inputs goes
        /// straight to step 250 and skips the loop body at 238.
        /// </summary>
        private static void IsLongFormatJapaneseFirstYearAsANumber(ref int state, ref int pendingState, ref int resumeState, Exception error, ref object owner, ref List<EventFieldAttributeCrossAppDomainMap> inputs, ref List<EventFieldAttributeCrossAppDomainMap> outputs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object data, ref Type dataType, ref object structure, ref System.Reflection.MethodInfo getMethod, ref object[] getArgs, ref System.Reflection.MethodInfo getTreeMethod, ref object tree, ref Type treeType, ref object treeValue, ref System.Reflection.MethodInfo getTree, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals, ref int argIndex, ref bool ok, ref PyTuple argTuple, ref PyObject function, ref PyTuple callArgs, ref int outputCount, ref int outputIndex, ref PyObject returned, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int next = (inputIndex < component.DestroyStructureN.Count ? 1 : 0) * -12 + 250;
            state = next;
        }

        /// <summary>
        /// Changes no locals and only hands code 5 with resume target 377 to the caller.
        /// </summary>
        private static string CANOFISymbolReader(ref int state, ref int pendingState, ref int resumeState, Exception error, ref Process process, ref object value, ref Regex pattern, ref System.Collections.IEnumerator lines, ref string output, ref string errorText, ref string line, ref IDisposable disposable)
        {
            pendingState = 5;
            resumeState = 377;
            return null;
        }

        /// <summary>
        /// Checks the detected Python version against 3.14: at least 3.14 leads to step 533,
        /// anything older to 534. new Version(3, 14) leaves build and revision undefined, so 3.14.0
        /// counts as greater and passes, while 3.13.5 leads to 534.
        /// </summary>
        private static bool TotalSecondsTypeNameFormatFlags(ref int state, ref int pendingState, ref int resumeState, ref object value, ref Version version, ref Version minimum, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            int next = (version >= new Version(3, 14) ? 0 : 1) * 1 + 533;
            state = next;
            return false;
        }

        /// <summary>
        /// Climbs one directory level by replacing filePath with its parent and stops at step 390
        /// when there is no parent left, otherwise continuing at 389. For example, "C:\a\b.py"
        /// becomes "C:\a" and leads to 389. A root such as "C:\" gives null on Windows, which leads
        /// to 390.
        /// </summary>
        private static string RemotingTraceNamespaceName(ref int state, ref int pendingState, ref int resumeState, Exception error, ref List<string> paths, ref string directory, ref string filePath, ref object value, ref string name, ref List<string>.Enumerator pathEnumerator, ref string current, ref string[] files, ref int index, ref string file, ref IEnumerator<string> fileEnumerator, ref string candidate, ref IEnumerator<string> lineEnumerator, ref string line, ref string result)
        {
            string parent = Path.GetDirectoryName(filePath);
            filePath = parent;
            int next = (string.IsNullOrEmpty(filePath) ? 1 : 0) * 1 + 389;
            state = next;
            return null;
        }
    }
}
