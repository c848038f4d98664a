/*
 * Holds static step functions for a Grasshopper component that runs Python through Python.Runtime.
 * The steps cover reading inputs and calling a Python callable, writing converted values to
 * outputs, walking parsed script nodes, searching directory lists and files for a Python runtime,
 * checking its version, and releasing Python handles. Each step gets its working state by ref,
 * does one small action, and reports its outcome through three shared ref integers: nextBlock
 * names the step to run next, while exitKind, sometimes with resumeBlock, marks leaving the
 * current sequence. Branching steps turn a test into 0 or 1 and fold it into a block number, so
 * the two outcomes usually land on nearby numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Diagnostics;
using Rhino;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;

using Python.Runtime;
using GhostWriter.External;

namespace GhostWriter
{
    /// <summary>
    /// IDE for the Python Grasshopper component for Rhino3d and Grasshopper
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step in the input-gathering and call sequence that decides the next block from
        /// whether any output specs exist. It reads only outputSpecs; every other ref argument is
        /// passed through untouched.
        /// </summary>
        private static void pIntSecurityDocument(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A non-empty outputSpecs gives 1, so (1 - 1) * -1 is 0 and the next block is 263. An
            // empty list gives (0 - 1) * -1 = 1 and block 264. outputSpecs must be non-null, or
            // reading Count throws.
            int block = ((outputSpecs.Count  > 0? 1 : 0) + -1) * -1 * 1 + 263;
            nextBlock = block;
        }


        /// <summary>
        /// Ends a pass over pyItems. It disposes the enumerator and leaves with exitKind 4 without
        /// choosing a next block.
        /// </summary>
        private static void VTVECTORTryTake(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator enumerator, ref object current, ref object managedValue, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            // The enumerator comes in by ref, so the caller's own copy of this struct enumerator
            // is the one disposed, not a local copy.
            enumerator.Dispose();
            exitKind = 4;
        }


        /// <summary>
        /// Releases the Python reference held in attribute and leaves with exitKind 0 and a null
        /// return. module and name are not read here.
        /// </summary>
        private static Python.Runtime.PyObject PolicyPoppop(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref Python.Runtime.PyObject attribute, Python.Runtime.PyModule module, string name)
        {
            // attribute must be non-null, because Dispose is called on it directly.
            attribute.Dispose();
            exitKind = 0;
            return null;
        }


        /// <summary>
        /// Branch step that picks a route by whether the static Python object
        /// ResourceTypeIdIntSizeInternalAssemblyBuilder has been set.
        /// </summary>
        private static void ProviderTypeParallelOptions(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Threading.Tasks.Task task, ref object syncLock, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception caught, ref System.Exception error, ref string message, CodeIDEPythonComponent component)
        {
            int branch;
            if (ResourceTypeIdIntSizeInternalAssemblyBuilder == (Python.Runtime.PyObject)null) branch = 0;
            else
            {
                branch = 1;
            }
            // The factor 5 spaces the targets apart: a null object gives branch 0 and block 210, a
            // set one gives branch 1 and block 215.
            int block = branch * 5 + 210;
            nextBlock = block;
        }


        /// <summary>
        /// Exit step in the name search over path candidates. It leaves with exitKind 4, records
        /// 510 in resumeBlock and changes none of the search state.
        /// </summary>
        private static bool AnsiBSTRMarshalerFailIgnore(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref string path, ref object syncLock, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink closure, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            resumeBlock = 510;
            bool empty = default(bool);
            // The bool returned is default, so this step always returns false.
            return empty;
        }


        /// <summary>
        /// Branch step that checks one static field of the nested
        /// UnauthorizedAccessExceptiongetDeploymentFlags class before the script parse goes on.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ContainsResourceTypeIdString(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result, ref string code, ref string[] lines, ref object syncLock, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeTypeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator targetEnumerator, ref string name, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isHint, ref string[] hintLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object target, ref string targetName, ref string access, ref bool isOutput, ref string hintType, ref string hintDescription, ref System.Collections.Generic.List<string> names, ref object targets, ref object value, ref object element, ref object argument, ref System.Collections.Generic.List<string> argumentNames, ref object function, ref object arguments, ref System.Collections.IEnumerator argumentEnumerator, ref object currentArgument, ref int argumentIndex, ref string argumentName, ref bool isKnown, ref string paramName, CodeIDEPythonComponent component)
        {

            int branch;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.STORECATEGORYINSTANCEMaxSupportedDateTime == null) branch = 0;
            else
            {
                branch = 1;
            }
            // A null STORECATEGORYINSTANCEMaxSupportedDateTime gives block 145 and any other value
            // gives 146. The list returned is default, that is null, so nothing is built here.
            int block = branch * 1 + 145;
            nextBlock = block;
            System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> empty = default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return empty;
        }


        /// <summary>
        /// Branch step at the start of a runtime search that tests the path variable text before
        /// any directory is examined.
        /// </summary>
        private static string RemotingTimeoutExceptiongetPadding(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string result, ref string pathVariable, ref object syncLock, ref string directory, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> searchEnumerator, ref string found, ref System.Collections.Generic.IEnumerator<string> rootEnumerator, ref string root, ref string executable)
        {
            // IsNullOrEmpty treats null and "" alike. Either one selects 626, and any non-empty
            // text selects 625.
            int block = (string.IsNullOrEmpty(pathVariable) ? 1 : 0) * 1 + 625;
            nextBlock = block;
            string empty = default(string);
            return empty;
        }


        /// <summary>
        /// Passes text to the component's getThreeLetterWindowsLanguageNameToBaseString, then exits
        /// with kind 0. message and handled are left as they were.
        /// </summary>
        private static void RegisterActivatedServiceTypegetLocked(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref string message, ref bool handled, ref string text, CodeIDEPythonComponent component)
        {
            component.getThreeLetterWindowsLanguageNameToBaseString(text);
            exitKind = 0;
        }


        /// <summary>
        /// Same shape as the branch above, but it tests the static field
        /// EnvironmentVariableTargetdwLowDateTime of the same nested class.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AwaitUnsafeOnCompletedCreateSignature(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result, ref string code, ref string[] lines, ref object syncLock, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeTypeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator targetEnumerator, ref string name, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isHint, ref string[] hintLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object target, ref string targetName, ref string access, ref bool isOutput, ref string hintType, ref string hintDescription, ref System.Collections.Generic.List<string> names, ref object targets, ref object value, ref object element, ref object argument, ref System.Collections.Generic.List<string> argumentNames, ref object function, ref object arguments, ref System.Collections.IEnumerator argumentEnumerator, ref object currentArgument, ref int argumentIndex, ref string argumentName, ref bool isKnown, ref string paramName, CodeIDEPythonComponent component)
        {

            int branch;
            if (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.EnvironmentVariableTargetdwLowDateTime == null) branch = 0;
            else
            {
                branch = 1;
            }
            // Null gives block 163 and set gives 164, adjacent targets for the two outcomes. The
            // list returned is default (null).
            int block = branch * 1 + 163;
            nextBlock = block;
            System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> empty = default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return empty;
        }


        /// <summary>
        /// Exit step in the runtime search that sets exitKind 5 and records 652 in resumeBlock. The
        /// string returned is null.
        /// </summary>
        private static string CCMPWCDECLgetUseUserOverride(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string result, ref string pathVariable, ref object syncLock, ref string directory, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> searchEnumerator, ref string found, ref System.Collections.Generic.IEnumerator<string> rootEnumerator, ref string root, ref string executable)
        {
            exitKind = 5;
            resumeBlock = 652;
            string empty = default(string);
            return empty;
        }


        /// <summary>
        /// Closing step of the import scan. It releases the object in disposable, then exits with
        /// kind 3 and returns false.
        /// </summary>
        private static bool CompatibleFrameworksMetadataEntryFieldIdgetIdentityObject(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref string scriptPath, ref string code, ref System.Collections.Generic.HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodeEnumerator, ref object current, ref System.Collections.IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int index, ref string name, ref bool changed, ref string result, CodeIDEPythonComponent component)
        {
            // disposable must be non-null here, because Dispose is called on it with no check.
            disposable.Dispose();
            exitKind = 3;
            bool empty = default(bool);
            return empty;
        }


        /// <summary>
        /// Branch step that checks whether a GIL state object is held before the sequence goes on.
        /// </summary>
        private static void SBytesetMonthDayPattern(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {

            int branch;
            // Casting gil to object makes this a plain reference test against null. A held state
            // gives block 274 and a null one gives 275.
            if ((object)gil != null) branch = 0;
            else
            {
                branch = 1;
            }
            int block = branch * 1 + 274;
            nextBlock = block;
        }


        /// <summary>
        /// Writes one Python result to a single Grasshopper output slot and leaves with exitKind 0.
        /// The pyItems, values and converted lists are not touched here.
        /// </summary>
        private static void HostAssemblyEvidenceInitialQuotePunctuation(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator enumerator, ref object current, ref object managedValue, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            // Asking for typeof(object) lets Python.Runtime choose the managed form of the value
            // itself. pyValue must be non-null for this call.
            object value = pyValue.AsManagedObject(typeof(object));
            managedValue = value;
            // The converted value goes to output index outputIndex through IGH_DataAccess.SetData,
            // so outputIndex must name an existing output parameter.
            dataAccess.SetData(outputIndex, managedValue);
            exitKind = 0;
        }


        /// <summary>
        /// Appends item to result and returns that same list instance with exitKind 0. result must
        /// already be allocated. The step does no duplicate check, so adding the same text twice
        /// stores it twice.
        /// </summary>
        private static System.Collections.Generic.List<string> getEnumNamegetWindowsIdentity(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref bool found, ref string text, ref object syncLock, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string item, ref string trimmed)
        {
            result.Add(item);
            System.Collections.Generic.List<string> list = result;
            exitKind = 0;
            return list;
        }


        /// <summary>
        /// Runs the component's BeforeSolveInstance first and only then tests the static
        /// pyRuntimeInfo. Because of this order, the hook runs even when no runtime info is
        /// present.
        /// </summary>
        private static void GetTargetTypeNamespace(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Threading.Tasks.Task task, ref object syncLock, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception caught, ref System.Exception error, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            int branch;
            if ((object)pyRuntimeInfo != null) branch = 0;
            else
            {
                branch = 1;
            }
            // A non-null pyRuntimeInfo continues at 221 and a null one at 222.
            int block = branch * 1 + 221;
            nextBlock = block;
        }


        /// <summary>
        /// Cleanup step after walking parsed nodes. It decides whether the node enumerator needs
        /// disposing.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> OleAutBinderEnumerateSubKeys(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result, ref string code, ref string[] lines, ref object syncLock, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeTypeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator targetEnumerator, ref string name, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isHint, ref string[] hintLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object target, ref string targetName, ref string access, ref bool isOutput, ref string hintType, ref string hintDescription, ref System.Collections.Generic.List<string> names, ref object targets, ref object value, ref object element, ref object argument, ref System.Collections.Generic.List<string> argumentNames, ref object function, ref object arguments, ref System.Collections.IEnumerator argumentEnumerator, ref object currentArgument, ref int argumentIndex, ref string argumentName, ref bool isKnown, ref string paramName, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator does not have to implement IDisposable, so the as-cast
            // gives null when it does not. Keeping the result in disposable lets the disposal step
            // reach it.
            System.IDisposable enumeratorDisposable = (object)nodeEnumerator as System.IDisposable;
            disposable = enumeratorDisposable;

            int branch;
            if (disposable != null) branch = 0;
            else
            {
                branch = 1;
            }
            // A disposable enumerator goes to block 194, where disposal can happen. A null result
            // goes to 195 and skips disposal.
            int block = branch * 1 + 194;
            nextBlock = block;
            System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> empty = default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return empty;
        }


        /// <summary>
        /// Exit step in the input and call sequence that sets exitKind 5 and records 279 in
        /// resumeBlock. It touches no other state.
        /// </summary>
        private static void UserssetMayLeakOnAbort(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            exitKind = 5;
            resumeBlock = 279;
        }


        /// <summary>
        /// Plain jump to block 483 that returns false. The reader, data and module arguments are
        /// passed through unread.
        /// </summary>
        private static bool DeniedPermissionsDefinitionAppIdApplication(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref byte[] data, ref CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant state, ref System.Version version, ref int count, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject function, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            nextBlock = 483;
            bool empty = default(bool);
            return empty;
        }


        /// <summary>
        /// Stores the fetched input in the slot valueIndex of inputValues, then continues at block
        /// 235.
        /// </summary>
        private static void SetIngetMinSupportedDateTime(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // valueIndex must be between 0 and inputValues.Length - 1, or the array write throws
            // IndexOutOfRangeException.
            inputValues[valueIndex] = inputValue;
            nextBlock = 235;
        }


        /// <summary>
        /// First step of splitting a PATH-style variable into distinct directories. It sets up an
        /// empty result list and a seen set, splits the text into entries, and starts entryIndex at
        /// 0 before jumping to block 737.
        /// </summary>
        private static System.Collections.Generic.List<string> enableWorkerTrackinggetDelta(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref string pathVariable, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string directory, CodeIDEPythonComponent component)
        {
            // OrdinalIgnoreCase makes the seen set treat entries that differ only in letter case,
            // such as C:\Tools and c:\tools, as one directory.
            System.StringComparer comparer = System.StringComparer.OrdinalIgnoreCase;

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            result = list;

            System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)comparer);
            seen = set;

            // Path.PathSeparator is ';' on Windows and ':' on other systems.
            // StringSplitOptions.None keeps empty pieces, so "a;;b" gives three entries and the
            // middle one is "". pathVariable must be non-null, or Split throws.
            string[] parts = pathVariable.Split(System.IO.Path.PathSeparator, System.StringSplitOptions.None);
            entries = parts;

            int start = 0;
            entryIndex = start;
            nextBlock = 737;
            System.Collections.Generic.List<string> empty = default(System.Collections.Generic.List<string>);
            // The list returned is default (null). The new list is held in result.
            return empty;
        }

        /// <summary>
        /// Calls ExpireSolution(true) on the component, which marks its current solution as out of
        /// date and asks Grasshopper to solve again. It then exits with kind 0.
        /// </summary>
        private static void NotVisibleByDefaultGetRawConstantValue(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDEPythonComponent component)
        {
            component.ExpireSolution(true);
            exitKind = 0;
        }


        /// <summary>
        /// Prepares the containers for the Python call: a new list for converted positional inputs
        /// and an empty dict for keyword arguments. It then moves on to block 241.
        /// </summary>
        private static void FormatNamespaceJulianCenturies(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            System.Collections.Generic.List<Python.Runtime.PyObject> inputs = new System.Collections.Generic.List<Python.Runtime.PyObject>();
            pyInputs = inputs;

            // Creating a PyDict makes a new Python object, which Python.NET requires to happen
            // while the GIL is held.
            Python.Runtime.PyDict keywords = new Python.Runtime.PyDict();
            pyKeywords = keywords;
            nextBlock = 241;
        }


        /// <summary>
        /// Plain jump to block 172 in the script-parse sequence. The list returned is null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> IChannelReceivergetEventProvider(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> result, ref string code, ref string[] lines, ref object syncLock, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object astModule, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeTypeName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex hintPattern, ref System.Collections.IEnumerator targetEnumerator, ref string name, ref string typeName, ref string description, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref bool isHint, ref string[] hintLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int position, ref int length, ref object target, ref string targetName, ref string access, ref bool isOutput, ref string hintType, ref string hintDescription, ref System.Collections.Generic.List<string> names, ref object targets, ref object value, ref object element, ref object argument, ref System.Collections.Generic.List<string> argumentNames, ref object function, ref object arguments, ref System.Collections.IEnumerator argumentEnumerator, ref object currentArgument, ref int argumentIndex, ref string argumentName, ref bool isKnown, ref string paramName, CodeIDEPythonComponent component)
        {
            nextBlock = 172;
            System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> empty = default(System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return empty;
        }


        /// <summary>
        /// Returns result unchanged and exits with kind 0. If result was never allocated, the
        /// return is null.
        /// </summary>
        private static System.Collections.Generic.List<string> getIsContainerExceptionDispatchInfo(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref bool found, ref string text, ref object syncLock, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string item, ref string trimmed)
        {
            System.Collections.Generic.List<string> list = result;
            exitKind = 0;
            return list;
        }


        /// <summary>
        /// Closing step of the name search. It disposes the string enumerator and exits with kind
        /// 3, returning false.
        /// </summary>
        private static bool getIsNotPublicIsSuffix(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref string path, ref object syncLock, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink closure, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool found, CodeIDEPythonComponent component)
        {
            // enumerator must be non-null, because Dispose is called on it directly.
            enumerator.Dispose();
            exitKind = 3;
            bool empty = default(bool);
            return empty;
        }


        /// <summary>
        /// Branch step that compares the current script text with a cached copy to choose between
        /// two paths.
        /// </summary>
        private static void RSAEncryptionPaddinggetKeysOrderedInEachPartition(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref string code, ref string cachedCode, ref Python.Runtime.Py.GILState gil, ref object syncLock, ref object scope, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject function, ref System.Exception error, CodeIDEPythonComponent component)
        {
            int branch;
            // string.Equals(string) compares text ordinally and exactly. Identical code gives
            // branch 0 and block 459. Any change, even whitespace, gives branch 1 and block 461,
            // since the branch is multiplied by 2. ScriptCode must be non-null, because Equals is
            // called on it.
            if (component.ScriptCode.Equals(cachedCode)) branch = 0;
            else
            {
                branch = 1;
            }
            int block = branch * 2 + 459;
            nextBlock = block;
        }


        /// <summary>
        /// Runtime check step. It builds a library path from the detected runtime info and then
        /// tests for the Python DLL file.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo TokenSandBoxInertsetCreationTime(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string pythonDll, ref string libraryPath, ref System.Exception error, ref string message, string pythonPath, bool force, bool quiet)
        {


            // If info.VersionDll is a rooted path, Path.Combine returns it unchanged and ignores
            // PythonLib. Otherwise the two parts are joined with the directory separator.
            string combined = System.IO.Path.Combine(info.PythonLib, info.VersionDll);
            libraryPath = combined;

            int branch;
            // The existence test is on pythonDll, not on the path just combined. A present file
            // goes to block 752 and a missing one to 753.
            if (System.IO.File.Exists(pythonDll)) branch = 0;
            else
            {
                branch = 1;
            }
            int block = branch * 1 + 752;
            nextBlock = block;
            CodeIDEPythonComponent.PyRuntimeInfo empty = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return empty;
        }


        /// <summary>
        /// Exit step that sets exitKind 1 and returns null. No ref search state changes.
        /// </summary>
        private static string setTagOut(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string result, ref string pathVariable, ref object syncLock, ref string directory, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, ref string[] files, ref int fileIndex, ref string file, ref System.Collections.Generic.IEnumerator<string> searchEnumerator, ref string found, ref System.Collections.Generic.IEnumerator<string> rootEnumerator, ref string root, ref string executable)
        {
            exitKind = 1;
            string empty = default(string);
            return empty;
        }


        /// <summary>
        /// Branch step that checks whether a Process object exists before it is inspected.
        /// </summary>
        private static void removeReflectionOnlyAssemblyResolveGetNamespace(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, System.Diagnostics.Process process)
        {
            int branch;
            // A non-null process continues at block 299. A null one goes to 301, the same block
            // BufferWidthOpcodes picks once a process has exited.
            if (process != null) branch = 0;
            else
            {
                branch = 1;
            }
            int block = branch * 2 + 299;
            nextBlock = block;
        }


        /// <summary>
        /// Loop test of the input-gathering sequence, run against the component's
        /// InitOnlyWriteAllText list.
        /// </summary>
        private static void LocalBuilderSynchronizedQueue(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // While inputIndex is below Count, the factor -12 gives 226, which goes back into the
            // loop body. Once inputIndex reaches Count, the result is 238. An empty list sends the
            // very first test straight to 238.
            int block = (inputIndex < component.InitOnlyWriteAllText.Count? 1 : 0) * -12 + 238;
            nextBlock = block;
        }


        /// <summary>
        /// Exit step in the version-output parsing that sets exitKind 6 and records 680 in
        /// resumeBlock. It returns null.
        /// </summary>
        private static string IIDIDefinitionIdentityAssemblyLoadEventArgs(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Diagnostics.Process process, ref object syncLock, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string errorOutput, ref string line, ref string version, ref string path, ref string result, ref System.IDisposable disposable)
        {
            exitKind = 6;
            resumeBlock = 680;
            string empty = default(string);
            return empty;
        }


        /// <summary>
        /// Exit step in the directory split sequence that sets exitKind 5 and records 736 in
        /// resumeBlock. It returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> IsCopyConstructedInvalidOleVariantTypeException(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref string pathVariable, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string directory, CodeIDEPythonComponent component)
        {
            exitKind = 5;
            resumeBlock = 736;
            System.Collections.Generic.List<string> empty = default(System.Collections.Generic.List<string>);
            return empty;
        }


        /// <summary>
        /// Releases three Python objects cached on the component, in a fixed order. A null field
        /// stops the sequence and jumps to its own block: 452, 453 or 454. When that happens, the
        /// fields after it are neither disposed nor cleared here.
        /// </summary>
        private static void ExternalProcessMgmtJitImmediate(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDEPythonComponent component)
        {
            Python.Runtime.PyObject first = component.GetAttributeReRegisterForFinalize;
            // If the first field is null, none of the three fields is disposed in this step.
            if ((object)first == null)
            {
                nextBlock = 452;
                return;
            }
            first.Dispose();
            Python.Runtime.PyObject second = component.keyCustomAttributeNamedArgument;
            // Reaching this test means the first object has already been disposed but not yet
            // cleared, so the block 453 path starts with that field still holding a disposed
            // object.
            if ((object)second == null)
            {
                nextBlock = 453;
                return;
            }
            second.Dispose();
            component.keyCustomAttributeNamedArgument = null;
            Python.Runtime.PyObject third = component.BufferInvalidOperationEmptyQueue;
            // The second field is already null at this point, so a jump to 454 leaves the first
            // field still holding a disposed object.
            if ((object)third == null)
            {
                nextBlock = 454;
                return;
            }
            third.Dispose();
            // The remaining fields are cleared only after all three are disposed, so a later pass
            // never disposes a handle twice.
            component.GetAttributeReRegisterForFinalize = null;
            component.keyCustomAttributeNamedArgument = null;
            component.BufferInvalidOperationEmptyQueue = null;
            // Exit kind 0 is set only when all three objects were present and released.
            exitKind = 0;

        }


        /// <summary>
        /// Ends the pass over the queued runtime messages. It disposes the by-ref list enumerator
        /// and exits with kind 1.
        /// </summary>
        private static void getFailureKindNternal(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            exitKind = 1;
        }


        /// <summary>
        /// Records the detected runtime info and leaves the probe with exitKind 3, with 760 in
        /// resumeBlock.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo WindowsRuntimeMetadatagetDeploymentId(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string pythonDll, ref string libraryPath, ref System.Exception error, ref string message, string pythonPath, bool force, bool quiet)
        {
            // The found info is copied into result. The value returned is default, so the info
            // comes back from this step only through result.
            CodeIDEPythonComponent.PyRuntimeInfo found = info;
            result = found;
            exitKind = 3;
            resumeBlock = 760;
            CodeIDEPythonComponent.PyRuntimeInfo empty = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return empty;
        }


        /// <summary>
        /// Version gate for the detected Python runtime.
        /// </summary>
        private static bool AppContextGetSharedStringMaker(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object syncLock, ref System.Version version, ref System.Version minimum, ref string message, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            int branch;
            // new Version(3, 14) leaves Build and Revision undefined (-1), so 3.14.0 compares
            // greater and passes, while 3.13.9 fails. Passing versions go to block 768 and failing
            // ones to 769.
            if (version >= new System.Version(3, 14)) branch = 0;
            else
            {
                branch = 1;
            }
            int block = branch * 1 + 768;
            nextBlock = block;
            bool empty = default(bool);
            return empty;
        }


        /// <summary>
        /// Exits with kind 0 and does nothing else. message, show and info are not read.
        /// </summary>
        private static void CaseInsensitiveHashCodeProviderGetSexagenaryYear(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref string message, bool show, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            exitKind = 0;
        }


        /// <summary>
        /// Core call step. It refreshes the cached script object, calls the stored Python callable
        /// with the prepared arguments, and then branches on the number of outputs.
        /// </summary>
        private static void ModuleResolveEventHandlerDefineDynamicModule(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref object syncLock, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputSpecs, ref System.Collections.Generic.List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputSpecs, ref object[] inputValues, ref int inputIndex, ref int valueIndex, ref object inputValue, ref System.Type dataType, ref object dataList, ref System.Reflection.MethodInfo getDataListMethod, ref object[] getDataListArgs, ref System.Reflection.MethodInfo getDataListGeneric, ref object dataItem, ref System.Type itemType, ref object itemHolder, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyInputs, ref Python.Runtime.PyDict pyKeywords, ref int keywordIndex, ref bool hasResult, ref Python.Runtime.PyTuple pyArgs, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            component.UpdateCacheScriptObject();
            // The field is cast to PyObject and invoked with pyArgs as the positional tuple and
            // pyKeywords as keyword arguments. An error raised inside Python comes back from
            // Invoke as a PythonException.
            Python.Runtime.PyObject invoked = ((Python.Runtime.PyObject)component.FileDialogPermissionSafeLsaPolicyHandle).Invoke(pyArgs, pyKeywords);
            pyResult = invoked;
            // More than one output spec gives (1 - 1) * -1 * 10 = 0 and block 252. Zero or one
            // spec gives (0 - 1) * -1 * 10 = 10 and block 262, which keeps multi-output results on
            // a separate path.
            int block = ((outputSpecs.Count  > 1? 1 : 0) + -1) * -1 * 10 + 252;
            nextBlock = block;
        }
        /// <summary>
        /// Branch step that checks whether the external process has finished.
        /// </summary>
        private static void BufferWidthOpcodes(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, System.Diagnostics.Process process)
        {
            // An exited process gives block 301 and a running one gives 300. process must be
            // non-null and must refer to a started process, or HasExited throws.
            int block = (process.HasExited? 1 : 0) * 1 + 300;
            nextBlock = block;
        }


        /// <summary>
        /// First step of the import scan. It resets result, finds the component's script file and
        /// checks whether that file exists.
        /// </summary>
        private static bool GetSymAttributei(ref int nextBlock, ref int exitKind, ref int resumeBlock, System.Exception pendingException, ref string scriptPath, ref string code, ref System.Collections.Generic.HashSet<string> imports, ref Python.Runtime.Py.GILState gil, ref object ast, ref object tree, ref object body, ref object node, ref System.Collections.IEnumerator nodeEnumerator, ref object current, ref System.Collections.IEnumerator nameEnumerator, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int index, ref string name, ref bool changed, ref string result, CodeIDEPythonComponent component)
        {
            // result starts as string.Empty rather than null before the file lookup.
            result = string.Empty;
            string path = component.GetScriptFilePath();
            scriptPath = path;

            int branch;
            if (System.IO.File.Exists(scriptPath)) branch = 0;
            else
            {
                branch = 1;
            }
            // An existing script file continues at block 312 and a missing one at 313. File.Exists
            // returns false for a null or empty path rather than throwing.
            int block = branch * 1 + 312;
            nextBlock = block;
            bool empty = default(bool);
            return empty;
        }
    }
}
