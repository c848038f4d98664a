/*
 * Static step routines of the Python scripting component, each running one small piece of a larger
 * dispatched procedure. A caller keeps every local of that procedure and hands them in by
 * reference. The routine does one action, such as testing a condition, advancing an enumerator,
 * taking a lock, acquiring or releasing the Python interpreter lock, or comparing paths. It then
 * records where control goes next, either in __mcs_state_index or in __mcs_loop_guard_index
 * together with __mcs_case_index. Results travel mostly through the ref parameters, and most
 * return values are defaults. The routines assume earlier steps have prepared their inputs, such
 * as an assigned enumerator, a non-null exception chain, or a GIL state that a later step
 * disposes.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using Python.Runtime;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Components;
using Rhino;
using GH_IO.Serialization;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from the size of the outputs list alone. One or more entries send
        /// control to 263 and an empty list to 264. Every other parameter, including dataAccess and
        /// the Python-related locals, passes through untouched, so this routine only decides the
        /// branch. outputs must be non-null, or reading Count throws.
        /// </summary>
        private static void RegisterChannelLeaseManagerPollTime(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputs,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object target,
            ref Type targetType,
            ref object value,
            ref System.Reflection.MethodInfo method,
            ref object[] methodArguments,
            ref System.Reflection.MethodInfo getter,
            ref object instance,
            ref Type valueType,
            ref object converted,
            ref System.Reflection.MethodInfo converter,
            ref object[] converterArguments,
            ref Py.GILState gil,
            ref System.Collections.Generic.List<PyObject> pyArguments,
            ref PyDict locals,
            ref int paramIndex,
            ref bool hasValue,
            ref PyTuple argsTuple,
            ref PyObject result,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject item,
            ref PythonException pythonError,
            ref System.Exception error,
            CodeIDEPythonComponent __mcs_this,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            if (outputs.Count > 0)
            {
                __mcs_state_index = 263;
            }
            else
            {
                __mcs_state_index = 264;
            }
        }
        /// <summary>
        /// Moves unconditionally to step 503 and returns false. The bool is a placeholder rather
        /// than an answer, so callers must follow the state index instead of the return value. None
        /// of the requirement, line, enumerator or assembly locals are read or changed here.
        /// </summary>
        private static bool setFieldNamesname(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref object lockObject,
            ref System.Collections.Generic.HashSet<string> requirements,
            ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult state,
            ref System.Collections.Generic.IEnumerator<string> lineEnumerator,
            ref string line,
            ref string assemblyPath,
            ref bool found,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_state_index = 503;
            return default(bool);
        }
        /// <summary>
        /// Picks one runtime from the candidate list and routes on whether any survived the filter.
        /// The chosen runtime is handed back through bestRuntime, and the returned struct is always
        /// its default value.
        /// </summary>
        private static CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION CaptureOptionsGetCallingAssembly(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref CodeIDEPythonComponent.DISPPARAMSGBDecoder filter,
            ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes,
            ref object lockObject,
            ref CodeIDEPythonComponent.PyRuntimeInfo currentRuntime,
            ref CodeIDEPythonComponent.PyRuntimeInfo candidateRuntime,
            ref CodeIDEPythonComponent.PyRuntimeInfo bestRuntime,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler,
            ref string scriptPath,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailHandler,
            CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat requirement,
            CodeIDEPythonComponent __mcs_this)
        {
            // Each runtime is projected, only those the filter's predicate accepts are kept, and
            // the survivors are ordered ascending by the key from the second selector, so the
            // lowest key comes first. A final projection is applied and the first element is
            // taken. An empty list, or one where the filter rejects everything, yields null. A
            // null runtimes list makes Select throw ArgumentNullException.
            var selectedRuntime = runtimes
                .Select(CodeIDEPythonComponent.PlatformHelperCompareOptions.setStackTraceXmlIgnoreMemberAttribute.TXTSgetPercentNegativePattern)
                .Where(filter.FullTrustZoneTrustedDefineSequencePoints)
                .OrderBy(CodeIDEPythonComponent.PlatformHelperCompareOptions.setStackTraceXmlIgnoreMemberAttribute.DecoderReplacementFallbackDaytimeDuration)
                .Select(CodeIDEPythonComponent.PlatformHelperCompareOptions.setStackTraceXmlIgnoreMemberAttribute.PositiveSignPrecondition)
                .FirstOrDefault();
            bestRuntime = selectedRuntime;
            // A null pick sends control to 578 and a found runtime to 577. Steps reached through
            // 577 can therefore rely on bestRuntime being non-null.
            if (bestRuntime == null)
            {
                __mcs_state_index = 578;
            }
            else
            {
                __mcs_state_index = 577;
            }
            return default(CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION);
        }
        /// <summary>
        /// Records the bare file name of the directive and branches on hasNext. This routine reads
        /// hasNext but never sets it, so a preceding step must already have advanced the file
        /// enumerator and stored the outcome.
        /// </summary>
        private static System.Collections.Generic.List<string> setOutputEncodinggetIsCompatibilityBehaviorDefined(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<string> result,
            ref bool hasNext,
            ref string fileName,
            ref object lockObject,
            ref System.Collections.Generic.IEnumerator<string> fileEnumerator,
            ref string scriptFileName,
            ref string directory,
            ref string _directive)
        {
            // Path.GetFileName drops everything up to the last directory separator, so
            // "lib/tools.py" becomes "tools.py". A null directive gives null, and a path ending in
            // a separator gives a zero-length name.
            fileName = Path.GetFileName(_directive);
            // A true hasNext continues at 692 and a false one at 689. The returned list is always
            // null and carries no result.
            if (hasNext)
            {
                __mcs_state_index = 692;
            }
            else
            {
                __mcs_state_index = 689;
            }
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Accepts any runtime. The version bounds, versionText and runtime are never consulted;
        /// the loop guard is reset to 0 and true is returned on every call.
        /// </summary>
        private static bool MetadataTokenTypeDispIdAttribute(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref object lockObject,
            ref System.Version minimumVersion,
            ref System.Version maximumVersion,
            ref string versionText,
            CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            __mcs_loop_guard_index = 0;
            return true;
        }
        /// <summary>
        /// Begins the module-scanning sequence by clearing the message and resolving the script
        /// path, then splits on whether that file is on disk.
        /// </summary>
        private static bool IsLeapDayIsName(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref string scriptFileName,
            ref System.Collections.Generic.HashSet<string> requirements,
            ref Py.GILState gil,
            ref object sys,
            ref object path,
            ref object module,
            ref object moduleName,
            ref System.Collections.IEnumerator pathEnumerator,
            ref object pathEntry,
            ref System.Collections.IEnumerator moduleEnumerator,
            ref object moduleEntry,
            ref string moduleText,
            ref System.IDisposable disposable,
            ref int index,
            ref string line,
            ref bool found,
            ref string message,
            CodeIDEPythonComponent __mcs_this)
        {
            // The message is reset first, so text left by an earlier pass through these locals is
            // replaced before any later step appends to or reports it.
            message = System.String.Empty;

            scriptFilePath = __mcs_this.GetScriptFilePath();
            // File.Exists does not throw. A null, empty or inaccessible path simply reports false,
            // so a missing script path routes to 313 instead of failing here, and an existing file
            // routes to 312.
            if (System.IO.File.Exists(
                scriptFilePath))
            {
                __mcs_state_index = 312;
            }
            else
            {
                __mcs_state_index = 313;
            }
            return default(bool);
        }
        /// <summary>
        /// Only resets the loop guard to 0. name, isInput and description arrive by reference but
        /// are left unchanged.
        /// </summary>
        private static void setParametersValues(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref string name,
            ref bool isInput,
            ref string description,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_loop_guard_index = 0;
        }
        /// <summary>
        /// Passes the caller's succeeded flag straight back as the result after resetting the loop
        /// guard. text, lines, scriptPath and error are not consulted, so whichever step last set
        /// succeeded decides the outcome.
        /// </summary>
        private static bool GetAsyncBeginInfoParagraphSeparator(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<string> lines,
            ref object lockObject,
            ref string scriptPath,
            ref bool succeeded,
            ref System.Exception error,
            string text,
            CodeIDEPythonComponent __mcs_this)
        {
            bool result = succeeded;

            __mcs_loop_guard_index = 0;
            return result;
        }
        /// <summary>
        /// Performs one advance of the inner enumerator. Another element sends control to 116 and
        /// exhaustion sends it to 120. The element itself is not read here, so a later step must
        /// take it from Current. innerEnumerator must already be assigned, because MoveNext on null
        /// throws.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ParallelForSyncRoot(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result,
            ref string text,
            ref string[] lines,
            ref object lockObject,
            ref string line,
            ref Py.GILState gil,
            ref object value1,
            ref object value2,
            ref object value3,
            ref System.Collections.IEnumerator outerEnumerator,
            ref object value4,
            ref object value5,
            ref string _directive,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> requirements,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator innerEnumerator,
            ref string name,
            ref string version,
            ref string comment,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedRequirements,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string token,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int position,
            ref int count,
            ref object value6,
            ref string group1,
            ref string group2,
            ref bool isOption,
            ref string packageName,
            ref string packageVersion,
            ref System.Collections.Generic.List<string> names,
            ref object value7,
            ref object value8,
            ref object value9,
            ref object value10,
            ref System.Collections.Generic.List<string> versions,
            ref object value11,
            ref object value12,
            ref System.Collections.IEnumerator itemEnumerator,
            ref object item,
            ref int number,
            ref string key,
            ref bool flag,
            ref string entry,
            CodeIDEPythonComponent __mcs_this)
        {
            if (innerEnumerator.MoveNext())
            {
                __mcs_state_index = 116;
            }
            else
            {
                __mcs_state_index = 120;
            }
            return default(System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }
        /// <summary>
        /// Branches on whether the static member MinSizeNone of PtrToStringUnigetMaxStackSize is
        /// still null. Null leads to 145 and an assigned value to 146. None of the many ref locals
        /// are touched.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CustomStoreListRole(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result,
            ref string text,
            ref string[] lines,
            ref object lockObject,
            ref string line,
            ref Py.GILState gil,
            ref object value1,
            ref object value2,
            ref object value3,
            ref System.Collections.IEnumerator outerEnumerator,
            ref object value4,
            ref object value5,
            ref string _directive,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> requirements,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator innerEnumerator,
            ref string name,
            ref string version,
            ref string comment,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedRequirements,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string token,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int position,
            ref int count,
            ref object value6,
            ref string group1,
            ref string group2,
            ref bool isOption,
            ref string packageName,
            ref string packageVersion,
            ref System.Collections.Generic.List<string> names,
            ref object value7,
            ref object value8,
            ref object value9,
            ref object value10,
            ref System.Collections.Generic.List<string> versions,
            ref object value11,
            ref object value12,
            ref System.Collections.IEnumerator itemEnumerator,
            ref object item,
            ref int number,
            ref string key,
            ref bool flag,
            ref string entry,
            CodeIDEPythonComponent __mcs_this)
        {
            if (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.MinSizeNone == null)
            {
                __mcs_state_index = 145;
            }
            else
            {
                __mcs_state_index = 146;
            }
            return default(System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }
        /// <summary>
        /// Advances the generic file enumerator: a further file name goes to 707 and the end of the
        /// sequence to 712. The MoveNext outcome is not stored in hasNext; it only selects the next
        /// state, and the current name must be read from the enumerator afterwards.
        /// </summary>
        private static System.Collections.Generic.List<string> getApartmentStatesetMonthGenitiveNames(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<string> result,
            ref bool hasNext,
            ref string fileName,
            ref object lockObject,
            ref System.Collections.Generic.IEnumerator<string> fileEnumerator,
            ref string scriptFileName,
            ref string directory,
            ref string scriptFilePath)
        {
            if (fileEnumerator.MoveNext())
            {
                __mcs_state_index = 707;
            }
            else
            {
                __mcs_state_index = 712;
            }
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Releases the interpreter lock held through gil, then sets the loop guard to 3. The
        /// GILState must come from a matching Py.GIL call, such as the one in
        /// setSelfAffectingProcessMgmtIEnumDefinitionIdentity, and be disposed only once. gil still
        /// refers to the disposed object afterwards, so a later null test on gil cannot tell that
        /// it was released.
        /// </summary>
        private static void getApplicationIdentityAngle(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref string scriptFileName,
            ref Py.GILState gil,
            ref object lockObject,
            ref object state,
            ref PyModule scope,
            ref RhinoDoc RhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject code,
            ref System.Exception error,
            CodeIDEPythonComponent __mcs_this)
        {
            gil.Dispose();
            __mcs_loop_guard_index = 3;
        }
        /// <summary>
        /// Sets the loop guard to 1 and returns null. No parsing local is read or written.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> AutoResetEventAwaitTaskContinuationScheduled(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result,
            ref string text,
            ref string[] lines,
            ref object lockObject,
            ref string line,
            ref Py.GILState gil,
            ref object value1,
            ref object value2,
            ref object value3,
            ref System.Collections.IEnumerator outerEnumerator,
            ref object value4,
            ref object value5,
            ref string _directive,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> requirements,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator innerEnumerator,
            ref string name,
            ref string version,
            ref string comment,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedRequirements,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string token,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int position,
            ref int count,
            ref object value6,
            ref string group1,
            ref string group2,
            ref bool isOption,
            ref string packageName,
            ref string packageVersion,
            ref System.Collections.Generic.List<string> names,
            ref object value7,
            ref object value8,
            ref object value9,
            ref object value10,
            ref System.Collections.Generic.List<string> versions,
            ref object value11,
            ref object value12,
            ref System.Collections.IEnumerator itemEnumerator,
            ref object item,
            ref int number,
            ref string key,
            ref bool flag,
            ref string entry,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_loop_guard_index = 1;
            return default(System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }
        /// <summary>
        /// Builds a zero-length string from a zero-length char array and also stores that array in
        /// arguments, boxed as object. text is ignored and the loop guard is reset to 0. Each call
        /// allocates a fresh array, so arguments never shares an instance with an earlier call.
        /// </summary>
        private static string IsAutoClassTimeSpanTypeInfo(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref object arguments,
            ref string text)
        {
            char[] emptyChars = new char[] { };
            arguments = emptyChars;
            string result = new string(emptyChars);

            __mcs_loop_guard_index = 0;
            return result;
        }
        /// <summary>
        /// Follows the cleanup pattern of a foreach, where an enumerator is disposed only if it
        /// implements IDisposable. A disposable enumerator sends control to 183. One that is not
        /// disposable goes to 184, and so does a null innerEnumerator, because the as-cast yields
        /// null in both cases without throwing.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ToByteArrayremoveFirstChanceException(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result,
            ref string text,
            ref string[] lines,
            ref object lockObject,
            ref string line,
            ref Py.GILState gil,
            ref object value1,
            ref object value2,
            ref object value3,
            ref System.Collections.IEnumerator outerEnumerator,
            ref object value4,
            ref object value5,
            ref string _directive,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> requirements,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator innerEnumerator,
            ref string name,
            ref string version,
            ref string comment,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedRequirements,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string token,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int position,
            ref int count,
            ref object value6,
            ref string group1,
            ref string group2,
            ref bool isOption,
            ref string packageName,
            ref string packageVersion,
            ref System.Collections.Generic.List<string> names,
            ref object value7,
            ref object value8,
            ref object value9,
            ref object value10,
            ref System.Collections.Generic.List<string> versions,
            ref object value11,
            ref object value12,
            ref System.Collections.IEnumerator itemEnumerator,
            ref object item,
            ref int number,
            ref string key,
            ref bool flag,
            ref string entry,
            CodeIDEPythonComponent __mcs_this)
        {
            disposable = innerEnumerator as System.IDisposable;
            if (disposable != null)
            {
                __mcs_state_index = 183;
            }
            else
            {
                __mcs_state_index = 184;
            }
            return default(System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }
        /// <summary>
        /// Takes the shared lock and then checks whether the Python engine has already been
        /// initialized. The returned task is always null.
        /// </summary>
        private static System.Threading.Tasks.Task getCdfIdentitySetImplementationFlags(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref bool lockTaken,
            ref System.Threading.Tasks.Task task,
            CodeIDEPythonComponent __mcs_this)
        {
            // Monitor.Enter sets lockTaken to true once the lock is held. lockTaken must be false
            // on entry or Enter throws ArgumentException, and a later step should call
            // Monitor.Exit only when lockTaken is true. The call blocks while another thread holds
            // lockObject, and a null lockObject throws.
            System.Threading.Monitor.Enter(
                lockObject,
                ref lockTaken);
            // IsInitialized is read only after the lock is taken, so the test runs serialized
            // against other callers entering the same lockObject. An initialized engine continues
            // at 523; otherwise control goes to 525.
            if (Python.Runtime.PythonEngine.IsInitialized)
            {
                __mcs_state_index = 523;
            }
            else
            {
                __mcs_state_index = 525;
            }
            return default(System.Threading.Tasks.Task);
        }
        /// <summary>
        /// Chooses how one parameter is handled from its Grasshopper access mode. The parameter is
        /// looked up at position index in getHasFlushedFinalBlockViewAcl, and index must be in
        /// range or the indexer throws. Item access, which is a single value per solve, goes to
        /// 228. List and tree access both go to 231; for example, a parameter set to
        /// GH_ParamAccess.list sends control to 231.
        /// </summary>
        private static void CaptureOptionsDictionaryToMapAdapter(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> inputs,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> outputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object target,
            ref Type targetType,
            ref object value,
            ref System.Reflection.MethodInfo method,
            ref object[] methodArguments,
            ref System.Reflection.MethodInfo getter,
            ref object instance,
            ref Type valueType,
            ref object converted,
            ref System.Reflection.MethodInfo converter,
            ref object[] converterArguments,
            ref Py.GILState gil,
            ref System.Collections.Generic.List<PyObject> pyArguments,
            ref PyDict locals,
            ref int paramIndex,
            ref bool hasValue,
            ref PyTuple argsTuple,
            ref PyObject result,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject item,
            ref PythonException pythonError,
            ref System.Exception error,
            CodeIDEPythonComponent __mcs_this,
            Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            if (__mcs_this.getHasFlushedFinalBlockViewAcl[
                index].Access
                ==
                Grasshopper.Kernel.GH_ParamAccess.item
                )
            {
                __mcs_state_index = 228;
            }
            else
            {
                __mcs_state_index = 231;
            }
        }
        /// <summary>
        /// Decides whether two paths name the same file. Both are resolved with Path.GetFullPath,
        /// which applies the current directory to relative paths and collapses "." and ".."
        /// segments. They are then compared ordinally with case ignored, so
        /// "C:\Scripts\..\Lib\A.py" equals "c:\lib\a.PY".
        /// </summary>
        private static bool WriteAsyncNativeMethods(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.StringComparison comparison,
            ref bool samePath,
            string firstPath,
            string secondPath)
        {
            comparison = StringComparison.OrdinalIgnoreCase;
            // The answer goes into samePath, not the return value, which is always false.
            // GetFullPath throws for a null or empty argument before any comparison runs. A
            // trailing separator survives resolution, so "C:\Lib\" and "C:\Lib" compare unequal.
            samePath
            = string.Equals(
                Path.GetFullPath( firstPath ),
                Path.GetFullPath( secondPath ),
                comparison
            )
            ;

            // Instead of a single state number, this step records loop guard 4 and case 787 for
            // the dispatcher.
            __mcs_loop_guard_index = 4;
            __mcs_case_index = 787;
            return default(bool);
        }
        /// <summary>
        /// Tests only the file-name part of filePath against the pattern, so directory names cannot
        /// cause a match; "tools/run.py" is tested as "run.py".
        /// </summary>
        private static string pAttributeVsetAllLocalFiles(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Diagnostics.Process process,
            ref object lockObject,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator fileEnumerator,
            ref string filePath,
            ref string fileName,
            ref string text,
            ref System.IDisposable disposable)
        {
            fileName = Path.GetFileName(filePath);

            // A match sends control to 605 and anything else to 606. A null filePath gives a null
            // name, and IsMatch then throws ArgumentNullException.
            if (pattern.IsMatch(fileName))
            {
                __mcs_state_index = 605;
            }
            else
            {
                __mcs_state_index = 606;
            }
            return default(string);
        }
        /// <summary>
        /// Sets loop guard 5 and case 494 and does nothing else. reader, data and all Python locals
        /// are left as they are, and false is returned as a placeholder.
        /// </summary>
        private static bool StringToCoTaskMemUniSetException(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref byte[] data,
            ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat requirement,
            ref System.Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref PyModule scope,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject code,
            ref System.Exception error,
            CodeIDEPythonComponent __mcs_this,
            GH_IO.Serialization.GH_IReader reader)
        {
            __mcs_loop_guard_index = 5;
            __mcs_case_index = 494;
            return default(bool);
        }
        /// <summary>
        /// Routes on whether the member ResourceManagerGetSatelliteAssemblySucceededITypeInfo is
        /// set: non-null goes to 553 and null to 555. runtimeState and messageHandler are not used.
        /// </summary>
        private static void getRngAsyncCausalityOperation(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION runtimeState,
            ref object lockObject,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler,
            CodeIDEPythonComponent __mcs_this)
        {
            if (__mcs_this.ResourceManagerGetSatelliteAssemblySucceededITypeInfo != null)
            {
                __mcs_state_index = 553;
            }
            else
            {
                __mcs_state_index = 555;
            }
        }
        /// <summary>
        /// Forwards the preview arguments, together with the component's
        /// orderablePartitionerSourceDefaultCategory member, to
        /// ExceptionHandlingClauseOptionsContinueWhenAny. It returns that call's bool unchanged, so
        /// this is one of the few steps with a meaningful return value. The loop guard is reset
        /// only after the call, so an exception from it leaves the guard as it was.
        /// </summary>
        private static bool getLargestWindowWidthTokenInformationClass(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            CodeIDEPythonComponent __mcs_this,
            Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            bool result = __mcs_this.ExceptionHandlingClauseOptionsContinueWhenAny(
                __mcs_this.orderablePartitionerSourceDefaultCategory,
                previewArgs
            );
            __mcs_loop_guard_index = 0;
            return result;
        }
        /// <summary>
        /// Sets loop guard 4 and case 734. text, lines, seen and the enumerator are not processed
        /// here.
        /// </summary>
        private static System.Collections.Generic.List<string> ApplicationNameValuereadLen(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref string text,
            ref System.Collections.Generic.List<string> result,
            ref System.Collections.Generic.HashSet<string> seen,
            ref string[] lines,
            ref int index,
            ref string line,
            ref List<string>.Enumerator itemEnumerator,
            ref string item,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_loop_guard_index = 4;
            __mcs_case_index = 734;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Descends one level of exception nesting per call and signals when the innermost
        /// exception has been reached.
        /// </summary>
        private static void IsGuestBindToMethod(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Threading.Tasks.Task task,
            ref object lockObject,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref System.Exception error,
            ref System.Exception innerError,
            ref string message,
            CodeIDEPythonComponent __mcs_this)
        {
            // On entry, innerError and its InnerException must both be non-null, or the second
            // access throws. Take a chain where A wraps B and B wraps C, starting with innerError
            // = A. The first call makes B current; B still has C inside, so control goes to 217.
            // The second call makes C current; C has no inner exception, so control goes to 219
            // with innerError holding the deepest exception.
            innerError = innerError.InnerException;
            if (innerError.InnerException == null)
            {
                __mcs_state_index = 219;
            }
            else
            {
                __mcs_state_index = 217;
            }
        }
        /// <summary>
        /// Advances the outer enumerator. Another element sends control to 63 and exhaustion to
        /// 192. This pairs with the inner enumerator step in ParallelForSyncRoot, which uses 116
        /// and 120.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> OriginalIssuerCSlocals(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result,
            ref string text,
            ref string[] lines,
            ref object lockObject,
            ref string line,
            ref Py.GILState gil,
            ref object value1,
            ref object value2,
            ref object value3,
            ref System.Collections.IEnumerator outerEnumerator,
            ref object value4,
            ref object value5,
            ref string _directive,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> requirements,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator innerEnumerator,
            ref string name,
            ref string version,
            ref string comment,
            ref System.IDisposable disposable,
            ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedRequirements,
            ref bool found,
            ref string[] parts,
            ref int index,
            ref string token,
            ref System.Text.RegularExpressions.Match match,
            ref int start,
            ref int length,
            ref int position,
            ref int count,
            ref object value6,
            ref string group1,
            ref string group2,
            ref bool isOption,
            ref string packageName,
            ref string packageVersion,
            ref System.Collections.Generic.List<string> names,
            ref object value7,
            ref object value8,
            ref object value9,
            ref object value10,
            ref System.Collections.Generic.List<string> versions,
            ref object value11,
            ref object value12,
            ref System.Collections.IEnumerator itemEnumerator,
            ref object item,
            ref int number,
            ref string key,
            ref bool flag,
            ref string entry,
            CodeIDEPythonComponent __mcs_this)
        {
            if (outerEnumerator.MoveNext())
            {
                __mcs_state_index = 63;
            }
            else
            {
                __mcs_state_index = 192;
            }
            return default(System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>);
        }
        /// <summary>
        /// Sets loop guard 5 and case 680. process, content, output, command and arguments are not
        /// touched.
        /// </summary>
        private static string setInheritedObjectAceTypeConditionString(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref System.Diagnostics.Process process,
            ref object lockObject,
            ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator fileEnumerator,
            ref string filePath,
            ref string fileName,
            ref string text,
            ref string content,
            ref string output,
            ref string command,
            ref string arguments,
            ref System.IDisposable disposable)
        {
            __mcs_loop_guard_index = 5;
            __mcs_case_index = 680;
            return default(string);
        }
        /// <summary>
        /// Resets the loop guard to 0 and nothing more. task, awaiter, gil and the exception locals
        /// keep their values.
        /// </summary>
        private static void BaseStreamgetSourceInterface(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref Task task,
            ref object lockObject,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception error,
            ref Exception innerError,
            ref string message,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_loop_guard_index = 0;
        }
        /// <summary>
        /// Routes on the SysPath of pyRuntimeInfo, which is a member read by name rather than a
        /// parameter. A null or empty path goes to 550 and a present one to 549. pyRuntimeInfo
        /// itself must be non-null or this throws; MemberAccessExceptiongetHasProperties is the
        /// step that makes that null test. runtimeState is not used.
        /// </summary>
        private static void MethodTokenUnboxAny(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION runtimeState,
            ref object lockObject,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler,
            CodeIDEPythonComponent __mcs_this)
        {
            if (
                string.IsNullOrEmpty(pyRuntimeInfo.SysPath)
                )
            {
                __mcs_state_index = 550;
            }
            else
            {
                __mcs_state_index = 549;
            }
        }
        /// <summary>
        /// A true isValid goes to 394 and a false one to 395. text and result are left unchanged.
        /// </summary>
        private static void AccountDomainGuestsSidAllMembershipCondition(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref string text,
            ref bool isValid,
            ref string result,
            CodeIDEPythonComponent __mcs_this)
        {
            if (
                    isValid
                    )
            {
                __mcs_state_index = 394;
            }
            else
            {
                __mcs_state_index = 395;
            }
        }
        /// <summary>
        /// Acquires the Python interpreter lock for the steps that follow and moves to 404. The
        /// bool return value is a placeholder.
        /// </summary>
        private static bool setSelfAffectingProcessMgmtIEnumDefinitionIdentity(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref PyObject drawFunction,
            ref Py.GILState gil,
            ref PyObject result,
            ref object lockObject,
            ref Rhino.Geometry.BoundingBox boundingBox,
            ref object item,
            ref bool hasItems,
            ref Rhino.Geometry.BoundingBox itemBoundingBox,
            CodeIDEPythonComponent __mcs_this)
        {
            // Py.GIL blocks until this thread holds the interpreter lock. The resulting state
            // object is stored in gil so a later step can release it by disposing it, and each
            // acquisition needs exactly one dispose. Writing gil here replaces any earlier state
            // object it held.
            Py.GILState newGil = Py.GIL();
            gil = newGil;
            __mcs_state_index = 404;
            return default(bool);
        }
        /// <summary>
        /// Copies the task stored in the member GetFullPathVTDECIMAL into task for later steps,
        /// then sets loop guard 4 and case 532. lockObject and lockTaken are not touched, and the
        /// returned task is null rather than the copied one.
        /// </summary>
        private static System.Threading.Tasks.Task MetadataSectionResourceTypeResourcesDependencyAreTextualDefinitionsEqual(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref bool lockTaken,
            ref System.Threading.Tasks.Task task,
            CodeIDEPythonComponent __mcs_this)
        {
            System.Threading.Tasks.Task currentTask = GetFullPathVTDECIMAL;
            task = currentTask;
            __mcs_loop_guard_index = 4;
            __mcs_case_index = 532;
            return default(System.Threading.Tasks.Task);
        }
        /// <summary>
        /// Calls ERRORMRMMAPNOTFOUNDISTOREENUMFILESFLAGINCLUDEMISSINGFILES with the component's
        /// ExceptionMessageIsWeakKey member. It then records the same loop guard 5 and case 494 as
        /// StringToCoTaskMemUniSetException, so both routines lead to the same next step.
        /// </summary>
        private static bool getDeclaredFieldsVariant(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref object lockObject,
            ref byte[] data,
            ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat requirement,
            ref System.Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref PyModule scope,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject code,
            ref Exception error,
            CodeIDEPythonComponent __mcs_this,
            GH_IO.Serialization.GH_IReader reader)
        {
            __mcs_this.ERRORMRMMAPNOTFOUNDISTOREENUMFILESFLAGINCLUDEMISSINGFILES(
                __mcs_this.ExceptionMessageIsWeakKey
                );
            __mcs_loop_guard_index = 5;
            __mcs_case_index = 494;
            return default(bool);
        }
        /// <summary>
        /// Routes on whether gil has ever been assigned: set goes to 355 and null to 356. As noted
        /// for getApplicationIdentityAngle, a state object that has been disposed but is still
        /// referenced counts as set.
        /// </summary>
        private static bool StartAuthenticationMethod(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref string scriptFileName,
            ref System.Collections.Generic.HashSet<string> requirements,
            ref Py.GILState gil,
            ref object sys,
            ref object path,
            ref object module,
            ref object moduleName,
            ref System.Collections.IEnumerator pathEnumerator,
            ref object pathEntry,
            ref System.Collections.IEnumerator moduleEnumerator,
            ref object moduleEntry,
            ref string moduleText,
            ref System.IDisposable disposable,
            ref int index,
            ref string line,
            ref bool found,
            ref string message,
            CodeIDEPythonComponent __mcs_this)
        {
            if (
                gil != null)
            {
                __mcs_state_index = 355;
            }
            else
            {
                __mcs_state_index = 356;
            }
            return default(bool);
        }
        /// <summary>
        /// Sets loop guard 4 and case 357. The script, module and path locals are not read.
        /// </summary>
        private static bool WriteLineTKINDMAX(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref string scriptFileName,
            ref System.Collections.Generic.HashSet<string> requirements,
            ref Py.GILState gil,
            ref object sys,
            ref object path,
            ref object module,
            ref object moduleName,
            ref System.Collections.IEnumerator pathEnumerator,
            ref object pathEntry,
            ref System.Collections.IEnumerator moduleEnumerator,
            ref object moduleEntry,
            ref string moduleText,
            ref System.IDisposable disposable,
            ref int index,
            ref string line,
            ref bool found,
            ref string message,
            CodeIDEPythonComponent __mcs_this)
        {
            __mcs_loop_guard_index = 4;
            __mcs_case_index = 357;
            return default(bool);
        }
        /// <summary>
        /// Makes the same null test on gil but routes to 467 when it is set and 468 when it is
        /// null. The script path, content and the scope locals are left untouched.
        /// </summary>
        private static void COMServerImplementedClsidComMemberType(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref string scriptFilePath,
            ref string _content,
            ref Py.GILState gil,
            ref object lockObject,
            ref object o,
            ref PyModule scope,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject code,
            ref Exception error,
            CodeIDEPythonComponent __mcs_this)
        {
            if (gil != null)
            {
                __mcs_state_index = 467;
            }
            else
            {
                __mcs_state_index = 468;
            }
        }
        /// <summary>
        /// Sets loop guard 3 and case 615. The process, pattern and file locals are not read.
        /// </summary>
        private static string CCCDECLInternalCall(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            System.Exception __current_exception,
            ref Process process,
            ref object lockObject,
            ref Regex pattern,
            ref System.Collections.IEnumerator fileEnumerator,
            ref string filePath,
            ref string fileName,
            ref string text,
            ref System.IDisposable disposable)
        {
            __mcs_loop_guard_index = 3;
            __mcs_case_index = 615;
            return default(string);
        }
        /// <summary>
        /// Routes on whether pyRuntimeInfo exists: null goes to 539 and an assigned value to 540.
        /// This test must come before any step that reads its members, such as the SysPath check in
        /// MethodTokenUnboxAny.
        /// </summary>
        private static void MemberAccessExceptiongetHasProperties(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION runtimeState,
            ref object lockObject,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler,
            CodeIDEPythonComponent __mcs_this)
        {
            if ( pyRuntimeInfo == null)
            {
                __mcs_state_index = 539;
            }
            else
            {
                __mcs_state_index = 540;
            }
        }
        /// <summary>
        /// Reads the member UCOMIMonikerMetadataImport and routes on whether it holds any
        /// characters. Strings compare by value with !=, so a non-empty value goes to 14 and a
        /// zero-length one goes to 15. A null value is unequal to the zero-length string, so it
        /// also goes to 14. The new array is handed back through emptyChars, text is discarded, and
        /// the returned string is always null.
        /// </summary>
        private static string AcquireWriterLockFixedSize(
            ref int __mcs_state_index,
            ref int __mcs_loop_guard_index,
            ref int __mcs_case_index,
            ref object emptyChars,
            CodeIDEPythonComponent __mcs_this)
        {
            string text = __mcs_this.UCOMIMonikerMetadataImport;
            emptyChars = new char[] { };
            if (text != new string((char[])(emptyChars)))
            {
                __mcs_state_index = 14;
            }
            else
            {
                __mcs_state_index = 15;
            }
            return default(string);
        }
    }
}
