/*
 * Breaks the work of a Grasshopper component that hosts Python through Python.Runtime into small
 * static steps. The steps cover finding Python installs and folders, walking the results of source
 * parsing, matching the component's input and output parameters to definitions, running code and
 * converting its Python results, and drawing previews. No step keeps locals of its own: every
 * value it reads or writes comes in as a ref parameter, so a value stored by one step is seen by
 * the next step that receives the same variable. Each step picks what runs next by writing a
 * number into state, or by setting nextState and sometimes resumeState. Where a condition decides,
 * it is turned into 0 or 1 and scaled into that number, so a step yields one of two step numbers
 * and does not branch to code.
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
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Counts one more attempt and decides whether another try is allowed; the error and
        /// candidate arguments are not read here.
        /// </summary>
        private static string IProducerConsumerQueueCreateInstanceFrom(ref int state, ref int nextState, ref int resumeState, Exception error, ref uint limit, ref uint attempt, ref nint handle, ref string resultPath, ref string candidate, ref object lockObject, ref string result)
        {
            // The increment goes through a ref alias, so the caller's attempt counter is raised
            // before it is compared.
            ref uint reference = ref attempt;
            uint num = attempt + 1;
            reference = num;
            // For example, with attempt 1 and limit 3, attempt becomes 2; 2 < 3 gives 1, and state
            // is 1 * -11 + 620 = 609. With attempt 2 and limit 3, attempt becomes 3, the test
            // gives 0, and state is 620, the branch taken once the limit is used up.
            int num2 = (num < limit) ? 1 : 0;
            int num3 = -11;
            int num4 = 620;
            ref int reference2 = ref state;
            int num5 = (num2)* num3 + num4;
            reference2 = num5;
            return null;
        }

        /// <summary>
        /// Compares how many input parameters the component has with how many input definitions
        /// exist. It only picks the next step and changes no parameters.
        /// </summary>
        private static void IidParameterIndexAddResource(ref int state, ref int nextState, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int existingIndex, ref int existingCount, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            int num = (component.Params.Input.Count > inputDefinitions.Count) ? 1 : 0;
            int num2 = -2;
            int num3 = 201;
            ref int reference = ref state;
            // Yields 199 when the component has more inputs than definitions and 201 otherwise.
            // For example, 4 inputs against 3 definitions gives 1 * -2 + 201 = 199; 3 against 3
            // gives 201.
            int num4 = (num)* num2 + num3;
            reference = num4;
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance and then hands control on.
        /// </summary>
        private static void SoapActionYieldAwaiter(ref int state, ref int nextState, ref int resumeState, Exception error, ref Task pendingTask, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception loadError, ref Exception runError, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            // nextState 4 together with resumeState 246 names both the next action and the step to
            // come back to.
            nextState = 4;
            resumeState = 246;
        }

        /// <summary>
        /// Returns the full path of the folder that holds the path stored in
        /// RecordThrowExceptionIfDisposedCancellationTokenSource.
        /// </summary>
        private static string MutexIndexAppendAllText(ref int state, ref int nextState, ref int resumeState, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Directory.GetParent takes the parent of the last path segment. For example,
            // C:\a\b.txt gives C:\a. The stored path must have a parent, because FullName is read
            // straight off the result.
            string folder = Directory.GetParent(component.RecordThrowExceptionIfDisposedCancellationTokenSource).FullName;
            // nextState 0 goes with handing a result back, here the folder path.
            nextState = 0;
            return folder;
        }

        /// <summary>
        /// Starts the task returned by PascalDecoderFallback and keeps it in pendingTask, so a
        /// later step can await it or read its result.
        /// </summary>
        private static bool getXmlTypeNamespaceEnable(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref IsEqualgetCertFile settings, ref Version version, ref int count, ref Task pendingTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception loadError, CodeIDEPythonComponent component, GH_IReader reader)
        {
            Task task = component.PascalDecoderFallback();
            pendingTask = task;
            int num;
            int num2;
            // A task that has already finished needs no wait, which is why it gets a different
            // step number.
            if (pendingTask.IsCompleted)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A finished task gives 0 * 5 + 509 = 509; a task still running gives 514.
            num2 = num * 5 + 509;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return false;
        }

        /// <summary>
        /// Works out the folder that contains path; the other candidate and enumerator arguments
        /// are passed through untouched.
        /// </summary>
        private static string TokenizerGetHINSTANCE(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string result, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string fullPath)
        {
            // Path.GetDirectoryName removes the last segment, so C:\py\python.exe gives C:\py. It
            // returns null for a root path or a null path, and then directory is null.
            directory = Path.GetDirectoryName(path);
            state = 646;
            return default;
        }

        /// <summary>
        /// Does no lookup of name in module: it sets nextState to 0 and returns null, so this step
        /// always yields no object.
        /// </summary>
        private static PyObject getFieldNamesAddKeyword(ref int state, ref int nextState, ref int resumeState, ref PyObject result, PyModule module, string name)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// Checks whether the executable path already built points to an existing file and picks
        /// the next step from that.
        /// </summary>
        private static void ToBaseStringSettings(ref int state, ref int nextState, ref int resumeState, ref object lockObject, ref string basePath, ref string homePath, ref string libPath, ref string scriptsPath, ref string executablePath, ref string dllPath, ref string zipPath, ref string sitePackagesPath, ref string dllsPath, ref string pathValue, ref string pythonPath, ref string versionText, ref string majorMinor, ref string dllName, ref DefaultInterpolatedStringHandler messageBuilder, ref string searchPath, ref string homeValue, ref string pythonPathValue, ref string logText, string version, string folder, CodeIDEPythonComponent component)
        {
            // File.Exists returns false for a missing file and for a null or empty path, so those
            // cases all go to 26; an existing file goes to 27.
            int num = (File.Exists(executablePath) ? 1 : 0) * 1 + 26;
            ref int reference = ref state;
            int num2 = num;
            reference = num2;
        }

        /// <summary>
        /// Takes the current child from the child enumerator and checks a static cache field before
        /// moving on.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> setApplicationBaseJaggedOffset(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string docFolder, string packageName)> aliases, ref Regex pattern, ref IEnumerator importEnumerator, ref string moduleName, ref string alias, ref string packageName, ref IDisposable disposable, ref Dictionary<string, (string docFolder, string packageName)> docFolders, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int column, ref int start, ref int length, ref object value, ref string text, ref string docFolder, ref bool isMember, ref string memberName, ref string signature, ref List<string> members, ref object member, ref object doc, ref object attributes, ref object attribute, ref List<string> attributeNames, ref object owner, ref object children, ref IEnumerator childEnumerator, ref object child, ref int childIndex, ref string childName, ref bool isPrivate, ref string childDoc, CodeIDEPythonComponent component)
        {
            // IEnumerator.Current is only defined after a MoveNext that returned true, so a step
            // that advances childEnumerator must run before this one.
            object current = childEnumerator.Current;
            child = current;
            int num;
            int num2;
            if (MinusOneSystemThreadingTasksFutureDebugView.DynamicPropertyHolderfromInclusive == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // When MinusOneSystemThreadingTasksFutureDebugView.DynamicPropertyHolderfromInclusive
            // is still null the result is 168, otherwise 169.
            num2 = num * 1 + 168;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return null;
        }

        /// <summary>
        /// Records the current name into the names set through ArgumentItemNotExistExportable and
        /// moves on to the next node.
        /// </summary>
        private static bool ObjectBegingetIsLcid(ref int state, ref int nextState, ref int resumeState, Exception error, ref string source, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref object walker, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref IDisposable disposable, ref int index, ref string name, ref bool added, ref string prefix, CodeIDEPythonComponent component)
        {
            ArgumentItemNotExistExportable(names, name);
            // When another node exists the result is 1 * -27 + 373 = 346; when the enumerator is
            // used up it is 373.
            int num = (nodeEnumerator.MoveNext() ? 1 : 0) * -27 + 373;
            ref int reference = ref state;
            int num2 = num;
            reference = num2;
            return false;
        }

        /// <summary>
        /// Only clears nextState to 0 and touches nothing else.
        /// </summary>
        private static void DateTimeArrayIsIn(ref int state, ref int nextState, ref int resumeState)
        {
            nextState = 0;
        }

        /// <summary>
        /// Releases the disposable stored from the node enumerator before leaving, so the walk
        /// releases what it opened. It expects disposable to be non-null;
        /// AsAnyMarshalerMoveTimerToCorrectList sends a null one to a different step.
        /// </summary>
        private static bool getAceQualifierCustomErrorsEntry(ref int state, ref int nextState, ref int resumeState, Exception error, ref string source, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref object walker, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref IDisposable disposable, ref int index, ref string name, ref bool added, ref string prefix, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            // nextState 3 is set right after the dispose, so the release comes before the next
            // action.
            nextState = 3;
            return false;
        }

        /// <summary>
        /// Moves the import enumerator forward and chooses between handling the next import and
        /// finishing.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> PssEnumeratorDropIndices(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string docFolder, string packageName)> aliases, ref Regex pattern, ref IEnumerator importEnumerator, ref string moduleName, ref string alias, ref string packageName, ref IDisposable disposable, ref Dictionary<string, (string docFolder, string packageName)> docFolders, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int column, ref int start, ref int length, ref object value, ref string text, ref string docFolder, ref bool isMember, ref string memberName, ref string signature, ref List<string> members, ref object member, ref object doc, ref object attributes, ref object attribute, ref List<string> attributeNames, ref object owner, ref object children, ref IEnumerator childEnumerator, ref object child, ref int childIndex, ref string childName, ref bool isPrivate, ref string childDoc, CodeIDEPythonComponent component)
        {
            // Another import gives 1 * -4 + 138 = 134; an exhausted enumerator gives 138.
            int num = (importEnumerator.MoveNext() ? 1 : 0) * -4 + 138;
            ref int reference = ref state;
            int num2 = num;
            reference = num2;
            return null;
        }

        /// <summary>
        /// Only sets state to 486; none of the code, scope or document arguments are read.
        /// </summary>
        private static void TemplateAllowLeadingSign(ref int state, ref int nextState, ref int resumeState, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception runError, CodeIDEPythonComponent component)
        {
            state = 486;
        }

        /// <summary>
        /// Checks whether the Python bounding-box call returned an object before any conversion to
        /// a BoundingBox.
        /// </summary>
        private static bool GetILGeneratorSuspended(ref int state, ref int nextState, ref int resumeState, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject boxResult, ref object lockObject, ref BoundingBox box, ref object boxObject, ref bool hasBox, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            int num;
            int num2;
            if (boxResult is not null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null boxResult gives 434; a null one gives 435, so a missing result never
            // reaches conversion.
            num2 = num * 1 + 434;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return false;
        }

        /// <summary>
        /// The condition is the constant 1, so the computed state is always 0 * 1 + 719 = 719. No
        /// file or folder argument is read.
        /// </summary>
        private static List<string> CreateSpecificCultureSetCompressedStack(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> result, ref bool found, ref string folder, ref object lockObject, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string extension)
        {
            int num = 1;
            int num2;
            int num3;
            if (num != 0)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            num3 = num2 * 1 + 719;
            ref int reference = ref state;
            int num4 = num3;
            reference = num4;
            return null;
        }

        /// <summary>
        /// Sets the input and output indexes back to 0 so the matching of definitions against
        /// parameters starts from the first slot of each list.
        /// </summary>
        private static void setDateSeparatorStringInfo(ref int state, ref int nextState, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int existingIndex, ref int existingCount, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            int num = 0;
            inputIndex = num;
            int num2 = 0;
            outputIndex = num2;
            // State 213 follows only after both indexes are reset.
            state = 213;
        }

        /// <summary>
        /// Picks one Python runtime from candidates that passes the selection filter.
        /// </summary>
        private static GetRequestStreamRightArrow IsThreadPoolThreadDenyOnlyPrimarySid(ref int state, ref int nextState, ref int resumeState, ref TypeInformationObjectUser selection, ref List<PyRuntimeInfo> candidates, ref object lockObject, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo selected, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref DefaultInterpolatedStringHandler warningBuilder, IsEqualgetCertFile settings, CodeIDEPythonComponent component)
        {
            // Each candidate is paired with a Version, the pairs are filtered by
            // selection.BaseUtcOffsetgetCurrentLeaseTime, and they are sorted in ascending order
            // by that Version. The first survivor is mapped back to its PyRuntimeInfo, so the
            // lowest accepted Version wins. An empty list, or a filter that rejects everything,
            // gives null from FirstOrDefault. The three delegates are created on first use and
            // kept in static fields, so later calls reuse them.
            PyRuntimeInfo pyRuntimeInfo = candidates
                .Select(DataCollectorDisableEvent.DictionaryEnumeratorDeclaredMembers ?? (DataCollectorDisableEvent.DictionaryEnumeratorDeclaredMembers = new Func<PyRuntimeInfo, TargetModuleHandle.WriteDatagetUtcNow<PyRuntimeInfo, Version>>(DataCollectorDisableEvent.ForegroundRedgetStandardName.getActorTrimFlush)))
                .Where(new Func<TargetModuleHandle.WriteDatagetUtcNow<PyRuntimeInfo, Version>, bool>(selection.BaseUtcOffsetgetCurrentLeaseTime))
                .OrderBy(DataCollectorDisableEvent.TaskStartedPackageSimpleName ?? (DataCollectorDisableEvent.TaskStartedPackageSimpleName = new Func<TargetModuleHandle.WriteDatagetUtcNow<PyRuntimeInfo, Version>, Version>(DataCollectorDisableEvent.ForegroundRedgetStandardName.CategoryMembershipEntryFieldIdgetCurrencySymbol)))
                .Select(DataCollectorDisableEvent.PopulateDefaultValuesAllCritical ?? (DataCollectorDisableEvent.PopulateDefaultValuesAllCritical = new Func<TargetModuleHandle.WriteDatagetUtcNow<PyRuntimeInfo, Version>, PyRuntimeInfo>(DataCollectorDisableEvent.ForegroundRedgetStandardName.AtEntitiesgetCoClass)))
                .FirstOrDefault();
            selected = pyRuntimeInfo;
            int num2;
            if (selected != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            // A runtime found gives 601; none found gives 602.
            int num3 = num2 * 1 + 601;
            ref int reference = ref state;
            int num4 = num3;
            reference = num4;
            return default;
        }

        /// <summary>
        /// Releases the file enumerator so any handle it holds on the folder scan is let go.
        /// </summary>
        private static List<string> BindToObjectTOKENPRIVILEGE(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> result, ref bool found, ref string folder, ref object lockObject, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string extension)
        {
            fileEnumerator.Dispose();
            nextState = 3;
            return null;
        }

        /// <summary>
        /// Only sets state to 170 and returns null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckSubTreeReadPermissionIIDIEnumSTOREASSEMBLY(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string docFolder, string packageName)> aliases, ref Regex pattern, ref IEnumerator importEnumerator, ref string moduleName, ref string alias, ref string packageName, ref IDisposable disposable, ref Dictionary<string, (string docFolder, string packageName)> docFolders, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int column, ref int start, ref int length, ref object value, ref string text, ref string docFolder, ref bool isMember, ref string memberName, ref string signature, ref List<string> members, ref object member, ref object doc, ref object attributes, ref object attribute, ref List<string> attributeNames, ref object owner, ref object children, ref IEnumerator childEnumerator, ref object child, ref int childIndex, ref string childName, ref bool isPrivate, ref string childDoc, CodeIDEPythonComponent component)
        {
            state = 170;
            return null;
        }

        private static Task XboxgetIsRetval(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObject, ref bool started, ref Task initTask, CodeIDEPythonComponent component)
        {
            int num;
            int num2;
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null value gives 548 and null gives 549.
            num2 = num * 1 + 548;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return null;
        }

        private static void setAssemblyFormatGetAvailableThreads(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObject, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argsTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception runError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            ((IDisposable)argsTuple).Dispose();
            // nextState 3 runs after argsTuple is disposed, so the argument tuple's Python
            // reference is released before the step that follows.
            nextState = 3;
        }

        /// <summary>
        /// Starts IsOSPlatformTypeNAssembly on the thread pool and keeps the resulting task.
        /// </summary>
        private static Task ZeroFreeCoTaskMemAnsiMethodRental(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObject, ref bool started, ref Task initTask, CodeIDEPythonComponent component)
        {
            // GetTargetComEventsInfo is read without an instance from a static method, so it is a
            // static field: the task is shared by all instances of the component, not kept per
            // instance.
            GetTargetComEventsInfo = Task.Run(new Action(component.IsOSPlatformTypeNAssembly));
            Task task = GetTargetComEventsInfo;
            // The same task is also written to initTask, so this step's caller can await it.
            initTask = task;
            nextState = 4;
            // nextState 4 and resumeState 556 name the wait and the step that follows it.
            resumeState = 556;
            return null;
        }

        /// <summary>
        /// Accepts any info: it reads no version and always returns true.
        /// </summary>
        private static bool SurrogateEncoderProgress(ref int state, ref int nextState, ref int resumeState, ref object lockObject, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo info)
        {
            nextState = 0;
            return true;
        }

        /// <summary>
        /// Only clears nextState to 0.
        /// </summary>
        private static void ApplicationSecurityInfoGetSerialNumberString(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            nextState = 0;
        }

        /// <summary>
        /// Stores the node enumerator as an IDisposable, if it is one, so a later step can release
        /// it.
        /// </summary>
        private static bool AsAnyMarshalerMoveTimerToCorrectList(ref int state, ref int nextState, ref int resumeState, Exception error, ref string source, ref string line, ref HashSet<string> names, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref object walker, ref IEnumerator nodeEnumerator, ref object node, ref IEnumerator aliasEnumerator, ref object alias, ref string aliasName, ref IDisposable disposable, ref int index, ref string name, ref bool added, ref string prefix, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as cast can give
            // null.
            IDisposable enumeratorDisposable = nodeEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            int num;
            int num2;
            if (disposable != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A disposable enumerator gives 375; otherwise 376, which skips the release in
            // getAceQualifierCustomErrorsEntry.
            num2 = num * 1 + 375;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return false;
        }

        /// <summary>
        /// Picks the next step from whether any output definitions exist.
        /// </summary>
        private static void EnumComponentsDefineParameter(ref int state, ref int nextState, ref int resumeState, Exception error, ref object lockObject, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getDataMethod, ref object[] getArgs, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyValues, ref PyDict locals, ref int argIndex, ref bool success, ref PyTuple argsTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject item, ref PythonException pythonError, ref Exception runError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The flag minus one gives 0 when outputs exist and -1 when there are none.
            int num = ((outputDefinitions.Count > 0) ? 1 : 0) + -1;
            int num2 = -1;
            int num3 = 1;
            int num4 = 287;
            ref int reference = ref state;
            // With outputs, 0 * -1 * 1 + 287 = 287; with an empty list, -1 * -1 * 1 + 287 = 288.
            int num5 = (num * num2 * num3 + num4);
            reference = num5;
        }

        /// <summary>
        /// Takes the folder of a loaded module's file as a possible Python home.
        /// </summary>
        private static string TypeAnalysisProcess(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string directory, ref string homePath, ref string exePath, ref string version, ref IDisposable disposable)
        {
            // For example, C:\py\python311.dll gives C:\py; a root path gives null.
            string parentDirectory = Path.GetDirectoryName(modulePath);
            directory = parentDirectory;
            int num;
            int num2;
            if (directory != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A folder found gives 689; null gives 693.
            num2 = num * 4 + 689;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return null;
        }

        /// <summary>
        /// Removes the last input parameter, then checks again whether inputs still outnumber
        /// definitions.
        /// </summary>
        private static void getStringIdsgetMemberCount(ref int state, ref int nextState, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param newInput, ref IGH_Param oldInput, ref int existingIndex, ref int existingCount, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            // Index Count - 1 is the last input, so parameters are taken off the end and the
            // leading ones keep their positions. This needs at least one input; with none the
            // index is -1. The step is reached after IidParameterIndexAddResource has seen more
            // inputs than definitions.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Uses the same test and the same numbers as IidParameterIndexAddResource: 199 while
            // inputs still outnumber definitions, 201 once the counts match.
            int num = (component.Params.Input.Count > inputDefinitions.Count) ? 1 : 0;
            int num2 = -2;
            int num3 = 201;
            ref int reference = ref state;
            int num4 = (num)* num2 + num3;
            reference = num4;
        }

        /// <summary>
        /// Compares the component's PythonExe in MRMDictionaryFromBaseTransform with the executable
        /// of info and returns the result of INVOCATIONFLAGSMethodImplAttribute for the pair.
        /// </summary>
        private static bool IsOneWayGetHeaders(ref int state, ref int nextState, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo info)
        {
            bool result = INVOCATIONFLAGSMethodImplAttribute(component.MRMDictionaryFromBaseTransform.PythonExe, info.PythonExe);
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Releases the folder enumerator before going on with nextState 2.
        /// </summary>
        private static string ByValTStrTHAI(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string result, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string fullPath)
        {
            folderEnumerator.Dispose();
            nextState = 2;
            return null;
        }

        /// <summary>
        /// Returns the keys that pass a cached predicate, with duplicates removed.
        /// </summary>
        private static List<string> WaitHandleExtensionsTokenListCount(ref int state, ref int nextState, ref int resumeState, ref List<string> keys, ref string key, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive, so "Path" and "path" both stay, while an exact
            // repeat is kept once.
            StringComparer stringComparer = StringComparer.Ordinal;
            comparer = stringComparer;
            // The predicate delegate is built on first use and kept in a static field for later
            // calls. A null keys list makes Where throw ArgumentNullException.
            List<string> list = keys.Where(DataCollectorDisableEvent.EventWaitHandleAccessRuleCCSTDCALL ?? (DataCollectorDisableEvent.EventWaitHandleAccessRuleCCSTDCALL = new Func<string, bool>(DataCollectorDisableEvent.ForegroundRedgetStandardName.AdminToolsgetPkcs))).Distinct(comparer).ToList();
            nextState = 0;
            return list;
        }

        /// <summary>
        /// Converts the current Python item to the managed itemType, adds it to converted, and
        /// moves to the next item.
        /// </summary>
        private static void ScrollLockOnKind(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object lockObject, PyObject source, IGH_DataAccess access, int index)
        {
            // AsManagedObject throws when the Python object cannot be turned into itemType. The
            // enumerator has to be on a valid item, so it must have been advanced once before this
            // step.
            object obj = itemEnumerator.Current.AsManagedObject(itemType);
            value = obj;
            converted.Add(value);
            ref int reference = ref state;
            // The value is stored before the enumerator moves, so no item is skipped. A further
            // item gives 316; the end of the list gives 318.
            int num = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 318;
            reference = num;
        }

        /// <summary>
        /// Sets nextState to 4 without touching state or resumeState, and returns default.
        /// </summary>
        private static string TryGetValuePositiveInfinity(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string directory, ref IDisposable disposable)
        {
            nextState = 4;
            return default;
        }

        /// <summary>
        /// Checks a second static cache field and chooses the next step from it.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> getTargetSchedulergetMonthNames(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object ast, ref object tree, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string docFolder, string packageName)> aliases, ref Regex pattern, ref IEnumerator importEnumerator, ref string moduleName, ref string alias, ref string packageName, ref IDisposable disposable, ref Dictionary<string, (string docFolder, string packageName)> docFolders, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int lineIndex, ref int column, ref int start, ref int length, ref object value, ref string text, ref string docFolder, ref bool isMember, ref string memberName, ref string signature, ref List<string> members, ref object member, ref object doc, ref object attributes, ref object attribute, ref List<string> attributeNames, ref object owner, ref object children, ref IEnumerator childEnumerator, ref object child, ref int childIndex, ref string childName, ref bool isPrivate, ref string childDoc, CodeIDEPythonComponent component)
        {
            int num;
            int num2;
            if (MinusOneSystemThreadingTasksFutureDebugView.getBodyNamemethodName == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // If MinusOneSystemThreadingTasksFutureDebugView.getBodyNamemethodName is still null
            // the result is 93; otherwise it is 94.
            num2 = num * 1 + 93;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return null;
        }

        /// <summary>
        /// Checks whether there is a Python object to draw before any preview call.
        /// </summary>
        private static bool PermissionSetTriplegetMonitoringTotalAllocatedMemorySize(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            // A null target gives 1 * 1 + 444 = 445; a present target gives 444.
            int num = (target == null) ? 1 : 0;
            int num2 = 1;
            int num3 = 444;
            ref int reference = ref state;
            int num4 = (num)* num2 + num3;
            reference = num4;
            return false;
        }

        /// <summary>
        /// Checks whether entries are left in the directory listing.
        /// </summary>
        private static string MutexIndexChannelName(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> candidates, ref string path, ref string directory, ref object lockObject, ref string result, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> folderEnumerator, ref string folder, ref string fullPath)
        {
            // For example, with entryIndex 2 and 5 entries, 2 < 5 gives 676 - 21 = 655; with
            // entryIndex 5 it gives 676. An empty array goes to 676 at once.
            int num = (entryIndex < entries.Length) ? 1 : 0;
            int num2 = -21;
            int num3 = 676;
            ref int reference = ref state;
            int num4 = (num)* num2 + num3;
            reference = num4;
            return null;
        }

        /// <summary>
        /// Returns the dictionary it was given as is, without copying it, so the caller gets the
        /// same instance.
        /// </summary>
        private static Dictionary<string, object> SetMinThreadsgetIsMetric(ref int state, ref int nextState, ref int resumeState, ref Dictionary<string, object> values, ref object lockObject)
        {
            Dictionary<string, object> result = values;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Adds name to result and returns that same list.
        /// </summary>
        private static List<string> SecurityRuntimeGetUnicode(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> result, ref bool found, ref string folder, ref object lockObject, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string extension)
        {
            // result must already exist. No duplicate check is made here, so adding the same name
            // twice keeps two entries.
            result.Add(name);
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Checks SparselyPopulatedArraySecurityContext on the component before the preview goes
        /// on.
        /// </summary>
        private static bool getCanReuseTransformGetNextTextElement(ref int state, ref int nextState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject result, ref bool drawn, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            int num;
            int num2;
            if (component.SparselyPopulatedArraySecurityContext != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null value gives 443; null gives 445, the same number
            // PermissionSetTriplegetMonitoringTotalAllocatedMemorySize gives for a missing target.
            num2 = num * 2 + 443;
            ref int reference = ref state;
            int num3 = num2;
            reference = num3;
            return false;
        }

        /// <summary>
        /// Reads the file path of the process module under the enumerator and checks it before any
        /// use.
        /// </summary>
        private static string DefaultCategoryInfiniteTimeSpan(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleName, ref string directory, ref IDisposable disposable)
        {
            // The cast to ProcessModule throws if the enumerator holds any other kind of item.
            string fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            modulePath = fileName;
            // A null or empty path gives 1 * 2 + 628 = 630; a real path gives 628, and
            // TypeAnalysisProcess can then take its folder.
            int num = (string.IsNullOrEmpty(modulePath) ? 1 : 0) * 2 + 628;
            ref int reference = ref state;
            int num2 = num;
            reference = num2;
            return null;
        }
    }
}
