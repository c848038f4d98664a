/*
 * These static helpers are single steps of the Python-scripting component's work. Each one
 * receives its working variables by reference, performs one small action, and records where
 * processing goes next by writing to the shared integers state, next or step. The actions include
 * reading the current process, advancing or disposing enumerators, invoking cached dynamic call
 * delegates, copying parameter descriptions onto Grasshopper outputs, preparing Python call
 * arguments, releasing the interpreter lock and parsing a version number. A condition is turned
 * into 0 or 1 and scaled onto a base number, so the outcome of a test becomes the stored state
 * value. Real results travel back through the ref parameters; most return values are just the
 * default of the declared type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fetches a string into value and picks the next state from whether that string has any
        /// content; flag and runtime are accepted but not read.
        /// </summary>
        private static void MetadataSectionContentTypeIIdentityPermissionFactory(ref int state, ref int next, ref int step, ref string value, bool flag, PyRuntimeInfo runtime)
        {
            string found = GetEnumValuesCryptoKeySecurity();
            value = found;
            // Null and empty are treated alike here, so both send control to the same state.
            int hasValue = ((value != null && value.Length != 0) ? 1 : 0);
            // A non-empty value gives 1 * 1 + 606 = 607; a null or empty value gives 0 + 606 =
            // 606.
            int nextState = hasValue * 1 + 606;
            state = nextState;
        }
        /// <summary>
        /// Checks whether a static field on the nested helper class has already been set, and
        /// stores the result as a state. The long ref list is one shared set of locals, threaded
        /// unchanged through every step that has this signature.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ListToBindableVectorAdapterGetTypeLibLcid(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            // The null test decides between the branch that uses an existing field value and the
            // branch that does not; nothing is created here.
            int hasSite = ((CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.getObjectAceFlagsGetTypeFromCLSID != null) ? 1 : 0);
            // A set field gives 177; an unset one gives 176.
            int nextState = hasSite * 1 + 176;
            state = nextState;
            // The returned list is always the default (null); the caller should rely on the ref
            // list, not on this return value.
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Branches on whether the started external process ended successfully. Reading
        /// Process.ExitCode throws if the process has not yet exited, so this step must run only
        /// after the process has been waited for.
        /// </summary>
        private static string GetHashToMatchConvertHexDigit(ref int state, ref int next, ref int step, ref object item, ref string text, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // Only an exit code of exactly 0 counts as success; any other code, negative or
            // positive, takes the failure branch.
            int succeeded = ((process.ExitCode == 0) ? 1 : 0);
            // Exit code 0 gives 400; for example, exit code 1 gives 0 + 399 = 399.
            int nextState = succeeded * 1 + 399;
            state = nextState;
            return default(string);
        }
        /// <summary>
        /// Obtains a Process object for the running host and stores it in the ref process for later
        /// steps.
        /// </summary>
        private static string RemotingAssertMetadataSectiondefaultPermissionSetID(ref int state, ref int next, ref int step, Exception exception, ref Process process, ref object item, ref Regex pattern, ref IEnumerator enumerator, ref string match, ref string fileMap, ref string groups, ref string index, ref string fileExtension, ref string file, ref IDisposable disposable)
        {
            // The Process object is handed out through the ref parameter, so disposing it falls to
            // whatever later reads process.
            process = Process.GetCurrentProcess();
            // The next state is fixed at 684 because nothing here can fail in a way the step
            // checks for.
            state = 684;
            return default(string);
        }
        /// <summary>
        /// Leaves state untouched and instead sets next and step, which directs flow through the
        /// secondary pair of counters.
        /// </summary>
        private static List<PyRuntimeInfo> OperationStartedCompute(ref int state, ref int next, ref int step, Exception exception, ref bool flag, ref List<PyRuntimeInfo> list, ref List<string>.Enumerator enumerator, ref string text, ref string text2, ref PyRuntimeInfo pyRuntimeInfo, ref string message, CodeIDEPythonComponent component)
        {
            // next is set to 6 and step to 589 together; the two values belong to one transition
            // and are always written as a pair.
            next = 6;
            step = 589;
            return default(List<PyRuntimeInfo>);
        }
        /// <summary>
        /// Only moves on to state 693; none of the ref variables are changed.
        /// </summary>
        private static string PMDesignatorStringToCoTaskMemAuto(ref int state, ref int next, ref int step, Exception exception, ref Process process, ref object item, ref Regex pattern, ref IEnumerator enumerator, ref string match, ref string fileMap, ref string groups, ref string index, ref string fileExtension, ref string file, ref IDisposable disposable)
        {
            state = 693;
            return default(string);
        }
        /// <summary>
        /// Advances the key enumerator and chooses the next state from whether another key exists.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> PrivateBinPathValueSTOREASSEMBLYSTATUSPARTIALINSTALL(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            // MoveNext must be called before Current is read; a false result means the keys are
            // exhausted.
            int hasMore = (keyEnumerator.MoveNext() ? 1 : 0);
            // A further key gives 1 * -4 + 138 = 134; no more keys gives 138.
            int nextState = hasMore * -4 + 138;
            state = nextState;
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Sets next to 5 and step to 292 without touching state or any other variable.
        /// </summary>
        private static void Renewparamdesc(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // This pair differs from the one in the following method only in step (292 here, 296
            // there), so the two lead to different continuations.
            next = 5;
            step = 292;
        }
        /// <summary>
        /// Same shape as the previous step, but writes step 296.
        /// </summary>
        private static void UTFStrongNameKeyDelete(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            next = 5;
            step = 296;
        }
        /// <summary>
        /// Advances a string enumerator and picks the next state from whether another item is
        /// available.
        /// </summary>
        private static List<string> SepTraceGuidQueryProcess(ref int state, ref int next, ref int step, Exception exception, ref List<string> list, ref bool flag, ref string text, ref object obj, ref IEnumerator<string> enumerator, ref string item, ref string locales, ref string reg)
        {
            // An enumerator positioned before the first element must be advanced once before
            // Current is valid, which this call does.
            int hasMore = (enumerator.MoveNext() ? 1 : 0);
            // Another item gives 1 * -5 + 736 = 731; exhaustion gives 736.
            int nextState = hasMore * -5 + 736;
            state = nextState;
            return default(List<string>);
        }
        /// <summary>
        /// Only sets next to 3; the list return value is default (null).
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> EUCJPEncodinggetProcessId(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            next = 3;
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Sets next to 2 and returns false, the default of bool; none of the date-pattern
        /// variables are used.
        /// </summary>
        private static bool CreationTimeApplicationTrustCollection(ref int state, ref int next, ref int step, Exception exception, ref string text, ref object item, ref HashSet<string> list, ref getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions datePatterns, ref IEnumerator<string> enumerator, ref string current, ref string format, ref bool flag, CodeIDEPythonComponent component)
        {
            next = 2;
            return default(bool);
        }
        /// <summary>
        /// Performs a dynamic member lookup through a cached call-site delegate, then checks
        /// whether the next cached site exists.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> getSkipVerificationInFullTrustCreateFlags(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            // The field's Target delegate is invoked with the field itself as first argument,
            // followed by source and name, so the lookup runs against source using the string in
            // name.
            object obj = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.NlsVersionInfoExRegistryPermissionAccess.Target(CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.NlsVersionInfoExRegistryPermissionAccess, source, name);
            target = obj;
            // The result of the lookup is already stored in target before this check, so it is
            // kept whichever branch follows.
            int hasSite = ((CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.getIntegerIdsGetRuntimeProperty != null) ? 1 : 0);
            // An existing second site gives 59; a missing one gives 58.
            int nextState = hasSite * 1 + 58;
            state = nextState;
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Starts collecting candidate paths and reads the executable path of the current process.
        /// </summary>
        private static string TryDequeuefunckind(ref int state, ref int next, ref int step, Exception exception, ref List<string> list, ref string text, ref string text2, ref object obj, ref string item, ref List<string>.Enumerator enumerator, ref string exeFilePath, ref string[] parts, ref int index, ref string item2, ref IEnumerator<string> enumerator2, ref string item3, ref IEnumerator<string> enumerator3, ref string item4, ref string text3)
        {
            // A fresh list is created on every call and replaces whatever list held before, so
            // candidates never carry over from an earlier run.
            List<string> candidates = new List<string>();
            list = candidates;
            // The null-conditional operator yields null when MainModule is null, instead of
            // throwing.
            string fileName = Process.GetCurrentProcess().MainModule?.FileName;
            text = fileName;
            // A missing path (null) and an empty path are handled by the same branch.
            int isEmpty = ((text == null || text.Length == 0) ? 1 : 0);
            // No usable path gives 1 * 7 + 644 = 651; a real path gives 644.
            int nextState = isEmpty * 7 + 644;
            state = nextState;
            return default(string);
        }
        /// <summary>
        /// Applies a cached dynamic call-site delegate to the current enumerated element and stores
        /// the result in member.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> GetRootSectionEntryConstructionResponse(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            // The site is passed as the first argument to its own Target delegate, with current as
            // the operand.
            object obj = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.ModuleResolveEventHandlerMainAssembly.Target(CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.ModuleResolveEventHandlerMainAssembly, current);
            member = obj;
            // The member result is stored before the next site is checked, so it survives either
            // branch.
            int hasSite = ((CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.HostResolvePolicyPfx != null) ? 1 : 0);
            // An existing site gives 109; a missing one gives 108.
            int nextState = hasSite * 1 + 108;
            state = nextState;
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Checks whether the enumerator also implements IDisposable, so that it can be cleaned up
        /// after the loop.
        /// </summary>
        private static string getImpersonationLevelAddAssembly(ref int state, ref int next, ref int step, Exception exception, ref Process process, ref object item, ref Regex pattern, ref IEnumerator enumerator, ref string match, ref string fileMap, ref string groups, ref IDisposable disposable)
        {
            // The as cast yields null rather than throwing when the enumerator is not disposable,
            // and also when enumerator itself is null.
            disposable = enumerator as IDisposable;
            int isNull = ((disposable == null) ? 1 : 0);
            // No disposable gives 1 * 1 + 633 = 634; a disposable enumerator gives 633.
            int nextState = isNull * 1 + 633;
            state = nextState;
            return default(string);
        }
        /// <summary>
        /// Converts the current element through a cached dynamic call-site delegate that takes both
        /// source and current, storing the outcome in converted.
        /// </summary>
        private static List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> LunisolarCalendarCrossAppDomainMap(ref int state, ref int next, ref int step, Exception exception, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref string text, ref string[] lines, ref object item, ref string name, ref Py.GILState gil, ref object source, ref object type, ref object target, ref IEnumerator enumerator, ref object current, ref object converted, ref string entityText, ref Dictionary<string, (string Status, string Msg)> statuses, ref Regex pattern, ref IEnumerator keyEnumerator, ref string path, ref string configText, ref string hint, ref IDisposable disposable, ref Dictionary<string, (string Status, string Msg)> results, ref bool found, ref string[] parts, ref int index, ref string key, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string domain, ref string label, ref bool flag, ref string fileName, ref string folder, ref List<string> names, ref object member, ref object buffer, ref object column, ref object info, ref List<string> values, ref object entity, ref object handle, ref IEnumerator valueEnumerator, ref object element, ref int length, ref string text2, ref bool done, ref string address, CodeIDEPythonComponent component)
        {
            // Argument order matters: the site itself first, then source, then current.
            object obj = CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.ProcessorArchitectureListGetTempFileName.Target(CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.ProcessorArchitectureListGetTempFileName, source, current);
            converted = obj;
            int hasSite = ((CodeIDEPythonComponent.InvalidFilterCriteriaExceptiongetCondition.UseSpacesInMonthNamesObjectWithMap != null) ? 1 : 0);
            // An existing follow-up site gives 71; a missing one gives 70.
            int nextState = hasSite * 1 + 70;
            state = nextState;
            return default(List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>);
        }
        /// <summary>
        /// Only resets next to 0; value, flag and runtime are left as they are.
        /// </summary>
        private static void FontsgetViewAndModify(ref int state, ref int next, ref int step, ref string value, bool flag, PyRuntimeInfo runtime)
        {
            next = 0;
        }
        /// <summary>
        /// Copies one entry of the component's description list onto an existing Grasshopper output
        /// parameter: Name, then NickName (set from the same Name, not from a separate nickname),
        /// Description and Access. outputIndex must be valid for Params.Output and
        /// outputDescriptionIndex valid for the description list, or indexing throws.
        /// </summary>
        private static void GREGORIANXLITFRENCHgetSecond(ref int state, ref int next, ref int step, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref int inputIndex, ref int inputDescriptionIndex, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputIndex, ref int outputDescriptionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object item, CodeIDEPythonComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.getIsGenericMethodBackgroundYellow[outputDescriptionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.getIsGenericMethodBackgroundYellow[outputDescriptionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[outputIndex]).Description = component.getIsGenericMethodBackgroundYellow[outputDescriptionIndex].Description;
            // Access is copied along with the labels, so a change between item and list access
            // takes effect on the existing parameter without replacing it.
            component.Params.Output[outputIndex].Access = component.getIsGenericMethodBackgroundYellow[outputDescriptionIndex].Access;
            // The step always ends in state 221 once the four properties have been copied.
            state = 221;
        }
        /// <summary>
        /// Records a flag value in the set of accepted flags.
        /// </summary>
        private static void EnumAssembliesFlowActivityIfNeeded(ref int state, ref int next, ref int step, ref int index, ref string value, HashSet<string> validFlags)
        {
            // HashSet.Add ignores a value that is already present, so repeated flags leave the set
            // unchanged.
            validFlags.Add(value);
            // next is reset to 0 whether or not the value was new.
            next = 0;
        }
        /// <summary>
        /// Appends the current item to the result list, then advances the enumerator.
        /// </summary>
        private static List<string> ResourceTypeRankException(ref int state, ref int next, ref int step, Exception exception, ref List<string> list, ref bool flag, ref string text, ref object obj, ref IEnumerator<string> enumerator, ref string item, ref string lookFor, ref string current)
        {
            // The item is added before MoveNext, so the element already read is kept even if it is
            // the last one.
            list.Add(item);
            // Advancing here keeps the loop going one element per call of this step.
            int hasMore = (enumerator.MoveNext() ? 1 : 0);
            // Another item gives 1 * -5 + 736 = 731; exhaustion gives 736, the same targets as the
            // earlier enumeration step.
            int nextState = hasMore * -5 + 736;
            state = nextState;
            return default(List<string>);
        }
        /// <summary>
        /// Sets next to 4 and step to 310 without reading the message enumerator or tuple.
        /// </summary>
        private static void MethodReturngetDescriptionData(ref int state, ref int next, ref int step, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent component)
        {
            next = 4;
            step = 310;
        }
        /// <summary>
        /// Releases the Python interpreter lock held in gil and sets next to 4.
        /// </summary>
        private static void setGeneratedGetSecond(ref int state, ref int next, ref int step, Exception exception, ref Task task, ref object obj, ref System.Runtime.CompilerServices.TaskAwaiter taskAwaiter, ref Py.GILState gil, ref Exception ex2, ref Exception ex3, ref string text, CodeIDEPythonComponent component)
        {
            // Each GILState must be disposed exactly once, on the thread that acquired it;
            // skipping this would leave the interpreter locked for every other thread.
            gil.Dispose();
            next = 4;
        }
        /// <summary>
        /// Tests whether the third string enumerator was ever created before it is used or
        /// disposed.
        /// </summary>
        private static string CalendarsetApplicationTrust(ref int state, ref int next, ref int step, Exception exception, ref List<string> list, ref string text, ref string text2, ref object obj, ref string item, ref List<string>.Enumerator enumerator, ref string exeFilePath, ref string[] parts, ref int index, ref string item2, ref IEnumerator<string> enumerator2, ref string item3, ref IEnumerator<string> enumerator3, ref string item4, ref string text3)
        {
            // A null enumerator marks that there is nothing to iterate or clean up.
            int isNull = ((enumerator3 == null) ? 1 : 0);
            // A null enumerator gives 668; an existing one gives 667.
            int nextState = isNull * 1 + 667;
            state = nextState;
            return default(string);
        }
        /// <summary>
        /// Prepares empty containers for a Python call: a list for positional arguments and a
        /// dictionary for keyword arguments.
        /// </summary>
        private static void getLoaderExceptionsAccountDomainSid(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            List<PyObject> newArguments = new List<PyObject>();
            arguments = newArguments;
            // Creating a PyDict calls into the Python runtime, so the interpreter lock must
            // already be held when this step runs.
            PyDict newKeywords = new PyDict();
            keywords = newKeywords;
            // Both containers are stored before moving on to state 265, so later steps can fill
            // them.
            state = 265;
        }
        /// <summary>
        /// Checks whether the current Python object is an instance of the type held in
        /// IEnumUnknownMulticastDelegate, and branches on the answer.
        /// </summary>
        private static void AddScalarVariantBool(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // IsInstance performs the Python isinstance check, so subclasses of that type also
            // count as instances.
            int notInstance = ((!pyObject.IsInstance(IEnumUnknownMulticastDelegate)) ? 1 : 0);
            // Not an instance gives 1 * 9 + 277 = 286; an instance gives 277.
            int nextState = notInstance * 9 + 277;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether the description at index declares list access.
        /// </summary>
        private static void MetadataEnumResultgetDisplayName(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // The list test gives 1 or 0; subtracting 1 and negating flips it, so list access
            // gives (1 - 1) * -1 + 256 = 256, and any other access gives (0 - 1) * -1 + 256 = 257.
            int nextState = (((component.getIsGenericMethodBackgroundYellow[index].Access == GH_ParamAccess.list) ? 1 : 0) - 1) * -1 * 1 + 256;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether the description at index declares item access.
        /// </summary>
        private static void GetCharsIsWriterLockHeld(ref int state, ref int next, ref int step, Exception exception, ref object instance, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list, ref List<AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> list2, ref object[] args, ref int index, ref int count, ref object target, ref Type type, ref object result, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo method2, ref object result2, ref Type type2, ref object result3, ref MethodInfo method3, ref object[] methodArgs3, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict keywords, ref int position, ref bool flag, ref PyTuple tuple, ref PyObject pyObject, ref PyTuple tuple2, ref int start, ref int end, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Any access other than item, such as list or tree, counts as not item.
            int notItem = ((component.getIsGenericMethodBackgroundYellow[index].Access != GH_ParamAccess.item) ? 1 : 0);
            // Not item gives 1 * 3 + 252 = 255; item access gives 252.
            int nextState = notItem * 3 + 252;
            state = nextState;
        }
        /// <summary>
        /// Disposes the enumerator's disposable part once enumeration is finished, then sets next
        /// to 6.
        /// </summary>
        private static string getIsAsyncTimeSpanTypeInfo(ref int state, ref int next, ref int step, Exception exception, ref Process process, ref object item, ref Regex pattern, ref IEnumerator enumerator, ref string match, ref string fileMap, ref string groups, ref IDisposable disposable)
        {
            // This step relies on disposable being non-null, which the earlier as-cast check
            // decides before reaching here.
            disposable.Dispose();
            next = 6;
            return default(string);
        }
        /// <summary>
        /// Builds a three-part Version from a regex match whose groups 1, 2 and 3 hold the major,
        /// minor and build numbers, and reports success. The text argument is not read.
        /// </summary>
        private static bool TaiwanLunisolarCalendarsetLevel(ref int state, ref int next, ref int step, ref object item, ref Match versionMatch, ref Version version, string text)
        {
            // For groups "3", "11" and "4" this produces Version 3.11.4. int.Parse throws if a
            // group is empty, is not an integer or does not fit in an int, and the Version
            // constructor throws on negative parts.
            version = new Version(int.Parse(versionMatch.Groups[1].Value), int.Parse(versionMatch.Groups[2].Value), int.Parse(versionMatch.Groups[3].Value));
            // Success is reported only when all three numbers have parsed, because any failure
            // above throws before this line.
            bool result = true;
            // next is reset to 0 before returning true.
            next = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether the embedded Python engine has already been started.
        /// </summary>
        private static void GetCurFileMiddayAtPersianObservationSite(ref int state, ref int next, ref int step, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 1 * 1 + 468 = 469; an uninitialized one gives 468, where
            // the engine can be started before the interpreter lock is taken.
            int nextState = ((PythonEngine.IsInitialized ? 1 : 0) * 1 + 468);
            state = nextState;
        }

    }
}
