/*
 * Supplies static step routines for CodeIDEPythonComponent. Each routine does one small unit of
 * work and then reports where control goes next by writing integers into its ref state, action and
 * target parameters. Branches are computed arithmetically: a test becomes a 0 or 1 flag, which is
 * multiplied by a fixed step and added to a base. For example, with step 2 and base 459, a flag of
 * 1 yields 461 and a flag of 0 yields 459. The long ref parameter lists carry enumerators, paths,
 * Python GIL handles and interim results from one step to the next, and struct enumerators passed
 * by ref keep their position across calls. Most steps return a default value, so their effect lies
 * in the ref parameters, in shared static fields such as pyRuntimeInfo, and in members of the
 * component passed in.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using Python.Runtime;

using Rhino;
using Rhino.DocObjects;
using Rhino.Runtime;

using GH_IO.Serialization;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using File = System.IO.File;
using GhostWriter.src.setFaultCodeSegmentState;
using System.Reflection;


#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Only writes state 608 and returns a null string. None of the process, pattern, module or
        /// line references is read or changed.
        /// </summary>
        private static string getDeviceClaimsdThreadTransferSendObj(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator modules, ref string moduleName, ref string modulePath, ref string line, ref IDisposable disposable)
        {
            state = 608;
            string result = default;
            return result;
        }
        /// <summary>
        /// Copies the file name of the module under the enumerator into the fileName ref, then
        /// branches on whether that name is usable. The current item must be a ProcessModule: any
        /// other type makes the cast throw InvalidCastException, and a null item makes the FileName
        /// access throw NullReferenceException.
        /// </summary>
        private static string RuntimeFieldInfoStubIClientFormatterSink(ref int state, ref int action, ref int target, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string directory, ref string candidate, ref string line, ref string name, ref string path, ref IDisposable disposable)
        {
            string currentFileName = ((ProcessModule)modules.Current).FileName;
            fileName = currentFileName;
            // A null or empty file name gives 1 * 6 + 665 = 671, and a real name gives 665. This
            // lets the next step skip modules without a path.
            int nextState = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 665;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Sets only action to 1. The GIL handle, the component and state are all left as they came
        /// in.
        /// </summary>
        private static void UIntTypeInfoThreadAbort(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            action = 1;
        }
        /// <summary>
        /// Decides the next state by whether the component's current script text differs from
        /// previousCode. The comparison is ordinal and case-sensitive, because it uses
        /// string.Equals.
        /// </summary>
        private static void WaitAnyAllClipboard(ref int state, ref int action, ref int target, Exception error, ref string scriptPath, ref string previousCode, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            int codeChanged;
            // Equals is called on component.ScriptCode, so a null ScriptCode throws
            // NullReferenceException. A null previousCode simply compares unequal and counts as a
            // change.
            if (component.ScriptCode.Equals(previousCode)) codeChanged = 0; else
            {
                codeChanged = 1;
            }
            // Unchanged code gives 0 * 2 + 459 = 459, and changed code gives 461.
            int nextState = codeChanged * 2 + 459;
            state = nextState;
        }
        /// <summary>
        /// Writes action 4 and target 510 and returns false. None of the name-set or enumerator
        /// references is read.
        /// </summary>
        private static bool AnsiClasssetMonthNames(ref int state, ref int action, ref int target, Exception error, ref string text, ref object lockObject, ref HashSet<string> names, ref ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL parsed, ref IEnumerator<string> nameEnumerator, ref string name, ref string trimmedName, ref bool found, CodeIDEPythonComponent component)
        {
            action = 4;
            target = 510;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Writes action 0 and returns null without looking at the module or the name, and the
        /// value ref is left untouched.
        /// </summary>
        private static PyObject XmlTypeNameDelegateSerializationHolder(ref int state, ref int action, ref int target, ref PyObject value, PyModule module, string name)
        {
            action = 0;
            return null;
        }
        /// <summary>
        /// Returns false with action 0. The lock, match, version and text inputs are not consulted.
        /// </summary>
        private static bool FileObjectNested(ref int state, ref int action, ref int target, ref object lockObject, ref Match match, ref Version version, string text)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Advances the caller's list enumerator. Because List&lt;string&gt;.Enumerator is a
        /// struct, passing it by ref is what keeps the advanced position for later steps; a
        /// by-value copy would lose it.
        /// </summary>
        private static List<string> LocalPushDictionaryNode(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref string text, ref List<string> results, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // When an element is available the state becomes 1 * -3 + 734 = 731. When the list is
            // exhausted it becomes 734.
            int nextState = (enumerator.MoveNext() ? 1 : 0) * -3 + 734;
            state = nextState;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// First step of reading the script: clears the message, resolves the script file path and
        /// branches on whether that file exists on disk.
        /// </summary>
        private static bool getDomainPolicyTwoLetterISOLanguageName(ref int state, ref int action, ref int target, Exception error, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object globals, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object item, ref IEnumerator itemEnumerator, ref object value, ref string name, ref IDisposable disposable, ref int count, ref string line, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            // Starts from an empty message so that no text from an earlier pass is left in the
            // ref.
            message = string.Empty;
            // Asks the component for its script path and stores it back through scriptPath, so
            // later steps work with the same value.
            string path = component.GetScriptFilePath();
            scriptPath = path;
            int fileMissing;
            if (File.Exists(scriptPath)) fileMissing = 0; else
            {
                fileMissing = 1;
            }
            // An existing file gives 0 * 1 + 312 = 312, and a missing file gives 313. File.Exists
            // also returns false for a null or empty path, so those cases take the missing branch
            // too.
            int nextState = fileMissing * 1 + 312;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Runs component.getAuditFlagsIsSubsetOf before recording action 4 and target 450. If that
        /// call throws, action and target keep whatever values they had on entry.
        /// </summary>
        private static void UpnAvailableWaitHandle(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.getAuditFlagsIsSubsetOf();
            action = 4;
            target = 450;
        }
        /// <summary>
        /// Writes action 4 and target 471 only. The script, scope, document and result refs pass
        /// through unread.
        /// </summary>
        private static void ThreadPoolCallBackSystemAclProtected(ref int state, ref int action, ref int target, Exception error, ref string scriptPath, ref string previousCode, ref Py.GILState gil, ref object globals, ref object locals, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            action = 4;
            target = 471;
        }
        /// <summary>
        /// Returns false with action 0, without reading the lock, match, version or text.
        /// </summary>
        private static bool NoRootDirectoryIAppIdAuthority(ref int state, ref int action, ref int target, ref object lockObject, ref Match match, ref Version version, string text)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether the static RemoveEtwSessionGetIndexedProperty member of
        /// CancelAfterAllowPartiallyTrustedCallersAttribute has been set. None of the many ref
        /// parameters is touched.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getIsRetvalgetStart(ref int state, ref int action, ref int target, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object builtins, ref object inspectModule, ref object moduleObject, ref IEnumerator nameEnumerator, ref object attribute, ref object attributeValue, ref string attributeName, ref Dictionary<string, (string, string)> importedNames, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string moduleName, ref string alias, ref string importedName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startColumn, ref int endColumn, ref object signature, ref string memberName, ref string memberKind, ref bool isCallable, ref string documentation, ref string signatureText, ref List<string> parameterNames, ref object parameters, ref object parameterValue, ref object parameterKind, ref object defaultValue, ref List<string> childNames, ref object child, ref object childValue, ref IEnumerator childEnumerator, ref object childName, ref int childCount, ref string childKind, ref bool childCallable, ref string childDocumentation, CodeIDEPythonComponent component)
        {
            int hasCache;
            if (CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.RemoveEtwSessionGetIndexedProperty == null) hasCache = 0; else
            {
                hasCache = 1;
            }
            // A null member gives 0 * 1 + 166 = 166, and a set member gives 167.
            int nextState = hasCache * 1 + 166;
            state = nextState;
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default;
            return result;
        }
        /// <summary>
        /// Returns the caller's results list itself, the same reference rather than a copy, and
        /// writes action 0. Later changes to that list are therefore visible through both
        /// references.
        /// </summary>
        private static List<string> VTUINTMethodCodeType(ref int state, ref int action, ref int target, Exception error, ref List<string> results, ref bool found, ref string text, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string line)
        {
            List<string> result = results;
            action = 0;
            return result;
        }
        /// <summary>
        /// Branches on the static pythonReadyThisSolve flag. True gives 1 * 1 + 224 = 225 and false
        /// gives 224. The data access and input or output lists are not read here.
        /// </summary>
        private static void RSAEncryptionPaddingUnboxAny(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object listValue, ref Type listType, ref object listItems, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasList, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
            state = nextState;
        }
        /// <summary>
        /// Calls component.BeforeSolveInstance first and then records action 4 and target 222. An
        /// exception from the call leaves action and target unchanged.
        /// </summary>
        private static void AddSerializedStateSharedState(ref int state, ref int action, ref int target, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            action = 4;
            target = 222;
        }
        /// <summary>
        /// Checks whether the DLL path of the given runtime exists. An existing file gives 775 and
        /// a missing, null or empty path gives 774. A null runtime throws NullReferenceException
        /// before the check.
        /// </summary>
        private static bool GetTypeAndMethodNameFromSoapActiongetLoadHint(ref int state, ref int action, ref int target, ref object lockObject, ref Version version, ref Version minimumVersion, ref string dllName, PyRuntimeInfo runtime)
        {
            // File.Exists never throws for bad paths and returns false instead, so invalid path
            // text also lands on 774.
            int nextState = (File.Exists(runtime.PythonDllPath) ? 1 : 0) * 1 + 774;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Releases the file enumerator and writes action 3. The enumerator must not be null, or
        /// Dispose throws NullReferenceException and action stays unchanged.
        /// </summary>
        private static string OnTokenRestrictedDeviceGroups(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string root, ref string pathVariable, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int pathIndex, ref string pathPart, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            fileEnumerator.Dispose();
            action = 3;
            string result = default;
            return result;
        }
        /// <summary>
        /// Takes the path under the enumerator, probes it for a Python runtime using the strict
        /// flag with a final argument of false, and keeps the probe's explanation in reason.
        /// </summary>
        private static List<PyRuntimeInfo> WinSecurityContextIsApplicationTrustedToRun(ref int state, ref int action, ref int target, Exception error, ref bool strict, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string reason, ref PyRuntimeInfo runtime, ref string message, CodeIDEPythonComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true. The enumerator is a
            // struct held by ref, so this reads the caller's position.
            string currentPath = pathEnumerator.Current;
            path = currentPath;
            PyRuntimeInfo probed = component.YearNumberTokenTYPEFLAGFCONTROL(path, strict, out reason, false);
            runtime = probed;
            int isMissing;
            if (runtime != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // A found runtime gives 0 * 2 + 562 = 562, and a null probe result gives 564. On the
            // null branch, reason holds whatever the probe wrote.
            int nextState = isMissing * 2 + 562;
            state = nextState;
            List<PyRuntimeInfo> result = default;
            return result;
        }
        /// <summary>
        /// Loop test over the input list. While argumentIndex &lt; inputs.Count the state is 1 * -6
        /// + 248 = 242, and otherwise 248. For example, with three inputs an index of 3 yields 248.
        /// </summary>
        private static void StructureToPtrExceptionObject(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object listValue, ref Type listType, ref object listItems, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasList, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = (argumentIndex < inputs.Count ? 1 : 0) * -6 + 248;
            state = nextState;
        }
        /// <summary>
        /// Calls Kill on the process, then records action 4 and target 303. Those two values are
        /// written only if Kill returns normally.
        /// </summary>
        private static void CodeBaseAllocationExceeded(ref int state, ref int action, ref int target, Exception error, Process process)
        {
            process.Kill();
            action = 4;
            target = 303;
        }
        /// <summary>
        /// Writes action 3 and target 199 and returns a null list. The member-scan refs are left as
        /// they are.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> DNNCreatorGroupSid(ref int state, ref int action, ref int target, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object builtins, ref object inspectModule, ref object moduleObject, ref IEnumerator nameEnumerator, ref object attribute, ref object attributeValue, ref string attributeName, ref Dictionary<string, (string, string)> importedNames, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string moduleName, ref string alias, ref string importedName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startColumn, ref int endColumn, ref object signature, ref string memberName, ref string memberKind, ref bool isCallable, ref string documentation, ref string signatureText, ref List<string> parameterNames, ref object parameters, ref object parameterValue, ref object parameterKind, ref object defaultValue, ref List<string> childNames, ref object child, ref object childValue, ref IEnumerator childEnumerator, ref object childName, ref int childCount, ref string childKind, ref bool childCallable, ref string childDocumentation, CodeIDEPythonComponent component)
        {
            action = 3;
            target = 199;
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default;
            return result;
        }
        /// <summary>
        /// Writes action 4 but leaves target at its incoming value, and returns a null list.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> FBindableFrameworkName(ref int state, ref int action, ref int target, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object builtins, ref object inspectModule, ref object moduleObject, ref IEnumerator nameEnumerator, ref object attribute, ref object attributeValue, ref string attributeName, ref Dictionary<string, (string, string)> importedNames, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string moduleName, ref string alias, ref string importedName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startColumn, ref int endColumn, ref object signature, ref string memberName, ref string memberKind, ref bool isCallable, ref string documentation, ref string signatureText, ref List<string> parameterNames, ref object parameters, ref object parameterValue, ref object parameterKind, ref object defaultValue, ref List<string> childNames, ref object child, ref object childValue, ref IEnumerator childEnumerator, ref object childName, ref int childCount, ref string childKind, ref bool childCallable, ref string childDocumentation, CodeIDEPythonComponent component)
        {
            action = 4;
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default;
            return result;
        }
        /// <summary>
        /// Waits for the task to finish and then branches on whether a Python runtime has been
        /// chosen.
        /// </summary>
        private static void SetFaultgetIsFixedSize(ref int state, ref int action, ref int target, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception inner, ref string message, CodeIDEPythonComponent component)
        {
            // GetAwaiter().GetResult() blocks the calling thread until the task completes. A
            // faulted task rethrows its own exception here rather than wrapping it in an
            // AggregateException, and a null task throws NullReferenceException.
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            int hasRuntime;
            if (pyRuntimeInfo == null) hasRuntime = 0; else
            {
                hasRuntime = 1;
            }
            // A null static pyRuntimeInfo gives 0 * 1 + 207 = 207, and a set runtime gives 208.
            int nextState = hasRuntime * 1 + 207;
            state = nextState;
        }
        /// <summary>
        /// Writes action 3 and target 185 and returns a null list, with no other side effects.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getClaimsgetHashSize(ref int state, ref int action, ref int target, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object builtins, ref object inspectModule, ref object moduleObject, ref IEnumerator nameEnumerator, ref object attribute, ref object attributeValue, ref string attributeName, ref Dictionary<string, (string, string)> importedNames, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string moduleName, ref string alias, ref string importedName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startColumn, ref int endColumn, ref object signature, ref string memberName, ref string memberKind, ref bool isCallable, ref string documentation, ref string signatureText, ref List<string> parameterNames, ref object parameters, ref object parameterValue, ref object parameterKind, ref object defaultValue, ref List<string> childNames, ref object child, ref object childValue, ref IEnumerator childEnumerator, ref object childName, ref int childCount, ref string childKind, ref bool childCallable, ref string childDocumentation, CodeIDEPythonComponent component)
        {
            action = 3;
            target = 185;
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the current Python output value exists. Non-null gives 257 and null
        /// gives 258.
        /// </summary>
        private static void LongTimePatternDocType(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object listValue, ref Type listType, ref object listItems, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasList, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int isMissing;
            // Casting to object makes this a plain reference test, whatever equality operators
            // PyObject may define.
            if ((object)outputValue != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int nextState = isMissing * 1 + 257;
            state = nextState;
        }
        /// <summary>
        /// Loop test over outputs. While outputIndex &lt; outputCount the state is 1 * -7 + 261 =
        /// 254, and otherwise 261. For example, with outputCount 2, index 0 gives 254 and index 2
        /// gives 261.
        /// </summary>
        private static void GetHashFromAssemblyFileWCurrentEra(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type inputType, ref object convertedValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object listValue, ref Type listType, ref object listItems, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasList, ref PyTuple argumentTuple, ref PyObject callResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject outputValue, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = (outputIndex < outputCount ? 1 : 0) * -7 + 261;
            state = nextState;
        }
        /// <summary>
        /// Takes the lock and then branches on whether the embedded Python engine is already
        /// running. Not initialized gives 1 * 2 + 525 = 527, and initialized gives 525.
        /// </summary>
        private static Task endActionPaddingFor(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // The lock stays held after this step returns. lockTaken becomes true once it is
            // acquired, and it is released only by a Monitor.Exit on the same object. A null
            // lockObject makes Enter throw ArgumentNullException.
            Monitor.Enter(lockObject, ref lockTaken);
            int notInitialized;
            if (PythonEngine.IsInitialized) notInitialized = 0; else
            {
                notInitialized = 1;
            }
            int nextState = notInitialized * 2 + 525;
            state = nextState;
            Task result = default;
            return result;
        }
        /// <summary>
        /// Only writes state 191 and returns a null list.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CausalitySourceISCIIDecoder(ref int state, ref int action, ref int target, Exception error, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> members, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object builtins, ref object inspectModule, ref object moduleObject, ref IEnumerator nameEnumerator, ref object attribute, ref object attributeValue, ref string attributeName, ref Dictionary<string, (string, string)> importedNames, ref Regex importPattern, ref IEnumerator matchEnumerator, ref string moduleName, ref string alias, ref string importedName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliasMap, ref bool found, ref string[] nameParts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int lineCount, ref int startColumn, ref int endColumn, ref object signature, ref string memberName, ref string memberKind, ref bool isCallable, ref string documentation, ref string signatureText, ref List<string> parameterNames, ref object parameters, ref object parameterValue, ref object parameterKind, ref object defaultValue, ref List<string> childNames, ref object child, ref object childValue, ref IEnumerator childEnumerator, ref object childName, ref int childCount, ref string childKind, ref bool childCallable, ref string childDocumentation, CodeIDEPythonComponent component)
        {
            state = 191;
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = default;
            return result;
        }
        /// <summary>
        /// Pops a pending code string from the component and branches on whether anything was
        /// there.
        /// </summary>
        private static void FunctionPtrActivityInfo(ref int state, ref int action, ref int target, ref string code, ref bool popped, ref string message, CodeIDEPythonComponent component)
        {
            // The popped text arrives through the out parameter straight into the code ref, and
            // the boolean result is kept in popped.
            bool hasCode = component.GetStringBuilderLocalFindAndPop(out code);
            popped = hasCode;
            int notPopped;
            if (popped) notPopped = 0; else
            {
                notPopped = 1;
            }
            // A successful pop gives 0 * 2 + 391 = 391, and an empty result gives 393. The message
            // ref is not touched.
            int nextState = notPopped * 2 + 391;
            state = nextState;
        }
        /// <summary>
        /// Writes state 785 and returns false. The left and right strings, the comparison mode and
        /// the result ref are not read.
        /// </summary>
        private static bool ANSICodePagegetHash(ref int state, ref int action, ref int target, Exception error, ref StringComparison comparison, ref bool result, string left, string right)
        {
            state = 785;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Branches on whether the name is blank. A null, empty or whitespace-only name gives 1 * 1
        /// + 309 = 310, and any other name gives 309. The index and the name set are not used here.
        /// </summary>
        private static void LockRegionCommonStartMenu(ref int state, ref int action, ref int target, ref int index, ref string name, HashSet<string> names)
        {
            int nextState = (string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1 + 309;
            state = nextState;
        }
        /// <summary>
        /// Branches on engine readiness before any drawing. Initialized gives 422 and not
        /// initialized gives 421. The GIL, the draw function and the preview arguments are
        /// untouched.
        /// </summary>
        private static bool ApplyPolicygetViewAndModify(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, PyObject scope, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            int nextState = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Starts the component's asynchronous work and branches on whether it has already
        /// finished. The task is kept in the ref so that a later step can wait on it.
        /// </summary>
        private static bool HaveHourCurrentState(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref byte[] data, ref getInvocationListToSByte settings, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            Task startTask = component.BSTRMarshalersetMethodName();
            task = startTask;
            int notCompleted;
            if (task.IsCompleted) notCompleted = 0; else
            {
                notCompleted = 1;
            }
            // A task that is already completed gives 0 * 7 + 485 = 485, and a pending one gives
            // 492.
            int nextState = notCompleted * 7 + 485;
            state = nextState;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Branches on whether a name enumerator was obtained. Present gives 508 and null gives
        /// 509.
        /// </summary>
        private static bool VTPTRMRMWrapperDictionary(ref int state, ref int action, ref int target, Exception error, ref string text, ref object lockObject, ref HashSet<string> names, ref ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL parsed, ref IEnumerator<string> nameEnumerator, ref string name, ref string trimmedName, ref bool found, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (nameEnumerator != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int nextState = isMissing * 1 + 508;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Resets reason to a zero-length string and writes state 743. The zero-length char array
        /// used to build it is also left in boxed.
        /// </summary>
        private static PyRuntimeInfo GetInstanceKerbLogonSubmitType(ref int state, ref int action, ref int target, Exception error, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler arguments, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo probed, ref string versionText, ref string dllPath, ref Exception caught, ref string reason, string executablePath, bool strict, bool quiet)
        {
            char[] empty = new char[0];
            boxed = empty;
            reason = new string(empty);
            state = 743;
            PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the string enumerator exists. Present gives 716 and null gives 717.
        /// </summary>
        private static List<string> SoapOptionsIsGenericPar(ref int state, ref int action, ref int target, Exception error, ref List<string> results, ref bool found, ref string text, ref object lockObject, ref IEnumerator<string> enumerator, ref string current, ref string name, ref string line)
        {
            int isMissing;
            if (enumerator != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int nextState = isMissing * 1 + 716;
            state = nextState;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Branches on PythonEngine.IsInitialized. Running gives 445 and not running gives 444.
        /// </summary>
        private static void DXYMIsLower(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            int nextState = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether a Python runtime has been chosen. A null static pyRuntimeInfo gives
        /// state 6, and a set one gives 7. The values dictionary is not filled here.
        /// </summary>
        private static Dictionary<string, object> ReadBlockAsyncPostconditionOnException(ref int state, ref int action, ref int target, ref Dictionary<string, object> values, ref object lockObject)
        {
            int hasRuntime;
            if (pyRuntimeInfo == null) hasRuntime = 0; else
            {
                hasRuntime = 1;
            }
            int nextState = hasRuntime * 1 + 6;
            state = nextState;
            Dictionary<string, object> result = default;
            return result;
        }
        /// <summary>
        /// Drops three references held by the component by setting them to null, then writes action
        /// 0. The order of the three assignments has no effect on the outcome.
        /// </summary>
        private static void SoapLanguageResourceManagerLookupFailed(ref int state, ref int action, ref int target, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            component.LocalDataStoreHolderERRORREFTOINVALIDASSEMBLY = null;
            component.FirstFullWeekIsUpper = null;
            component.LdelemUAssemblyReferenceDependentAssemblyFlags = null;
            action = 0;
        }
        /// <summary>
        /// Branches on the HighestGetAssemblyInformation member of the context. The runtimes,
        /// candidates and message handlers passed in are not read.
        /// </summary>
        private static setViewAccessControlMethodSignatureInArray HashElementTransformMetadataAllowBraces
        (
              ref int state,
              ref int action,
              ref int target,
              ref DecryptKeyExchangeXName context,
              ref List<PyRuntimeInfo> runtimes,
              ref object lockObject,
              ref PyRuntimeInfo selected,
              ref PyRuntimeInfo saved,
              ref PyRuntimeInfo fallback,
              ref DefaultInterpolatedStringHandler message,
              ref string reason,
              ref DefaultInterpolatedStringHandler details,
              getInvocationListToSByte settings,
              CodeIDEPythonComponent component
        )
        {
            int hasValue;
            if (context.HighestGetAssemblyInformation == null) hasValue = 0; else
            {
                hasValue = 1;
            }
            // A null member gives 0 * 1 + 571 = 571, and a set member gives 572.
            int nextState = hasValue * 1 + 571;
            state = nextState;
            setViewAccessControlMethodSignatureInArray result = default;
            return result;
        }
        /// <summary>
        /// Writes action 4 and target 659 and returns a null string, without reading any of the
        /// search refs.
        /// </summary>
        private static string WindowsImpersonationFlowModeReadToEndAsyncInternald(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string root, ref string pathVariable, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int pathIndex, ref string pathPart, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            action = 4;
            target = 659;
            string result = default;
            return result;
        }
        /// <summary>
        /// Takes the candidate under the candidate enumerator and checks whether it names an
        /// existing directory.
        /// </summary>
        private static string AssemblyFullNamewrittenSoFar(ref int state, ref int action, ref int target, Exception error, ref List<string> candidates, ref string root, ref string pathVariable, ref object lockObject, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] pathParts, ref int pathIndex, ref string pathPart, ref IEnumerator<string> directoryEnumerator, ref string subdirectory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            // Reads Current from the caller's struct enumerator by ref, so it reflects the
            // position left by the last MoveNext.
            string current = candidateEnumerator.Current;
            candidate = current;
            int isMissing;
            if (Directory.Exists(candidate)) isMissing = 0; else
            {
                isMissing = 1;
            }
            // An existing directory gives 0 * 22 + 632 = 632, and a missing one gives 654.
            // Directory.Exists returns false rather than throwing for null or invalid text.
            int nextState = isMissing * 22 + 632;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Builds a fresh getInvocationListToSByte from the runtime's PythonVersion and PythonExe,
        /// then stores it on the component and writes action 0. A null runtime throws
        /// NullReferenceException on the first read.
        /// </summary>
        private static void AllowHexPrefixStrongNameKeyDelete(ref int state, ref int action, ref int target, ref object boxed, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            CodeIDEPythonComponent owner = component;
            getInvocationListToSByte settings = new getInvocationListToSByte();
            getInvocationListToSByte versionTarget = settings;
            string version = runtime.PythonVersion;
            object emptyValue;
            // A null version is replaced by a zero-length string, so PythonVersion is never
            // assigned null. The helper char array is left in boxed.
            if ((object)version == null)
            {
                char[] emptyVersion = new char[0];
                emptyValue = emptyVersion;
                boxed = emptyValue;
                version = new string(emptyVersion);
            }
            versionTarget.PythonVersion = version;
            getInvocationListToSByte exeTarget = settings;
            string exePath = runtime.PythonExe;
            // The executable path follows the same rule: null becomes a zero-length string before
            // it is assigned to PythonExe.
            if ((object)exePath == null)
            {
                char[] emptyExe = new char[0];
                emptyValue = emptyExe;
                boxed = emptyValue;
                exePath = new string(emptyExe);
            }
            exeTarget.PythonExe = exePath;
            // Replaces whatever getDigestMethodSetStateMachine held before with the newly built
            // settings object.
            owner.getDigestMethodSetStateMachine = settings;
            action = 0;
        }
    }
}
