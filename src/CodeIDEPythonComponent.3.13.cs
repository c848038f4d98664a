/*
 * A single routine in this component runs as a chain of small static steps, and these are some of
 * those steps. The routines include the runtime menu, variable scans, bounding boxes, reading
 * saved state, completions, solving, preview drawing, output conversion, search paths and
 * executable lookup. Each step receives the routine's working variables as ref parameters, so a
 * value written in one step is seen by the next. Each step either stores the next step number in
 * state or sets exit and returns its result. Two-way branches compute the next number as flag * k
 * + base, so one arithmetic line selects between base and base + k.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Python.Runtime;
using Task = System.Threading.Tasks.Task;
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;
using Rhino;
using Rhino.Geometry;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the walk over the discovered runtimes for the runtime drop-down. Of its many
        /// parameters, only runtimes is read and only runtimeEnumerator and state are written; the
        /// menu items and closure are passed so every step of the drop-down routine shares one
        /// signature.
        /// </summary>
        private static void StartRuntimeMenuEnumeration(ref int state, ref int exit, ref int scratch, Exception error, ref object sender, ref ToolStripMenuItem runtimeMenu, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem selectedItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.AssignDelegateEscapedCodeBase closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // runtimes must already be filled by an earlier step, because calling GetEnumerator on
            // a null list throws before any state is written.
            List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator enumerator = runtimes
  .GetEnumerator();
            // List<T>.Enumerator is a struct, so its position lives only in the copy held by
            // runtimeEnumerator; later MoveNext calls must go through this ref variable for the
            // walk to advance.
            runtimeEnumerator = enumerator;
            // The enumerator is ready, so control moves on to step 46 and this step never ends the
            // routine.
            state = 46;
        }

        /// <summary>
        /// One loop test in the comparison of variable-name sets; it moves varEnumerator forward
        /// and picks the next step from the outcome.
        /// </summary>
        private static bool AdvanceVariableEnumerator(ref int state, ref int exit, ref int scratch, Exception error, ref string name, ref object lockObject, ref HashSet<string> currentVars, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage comparer, ref IEnumerator<string> varEnumerator, ref string varName, ref string otherName, ref bool changed, CodeIDEPythonComponent component)
        {
            // With MoveNext true the result is 1 * -4 + 506 = 502, the step that handles the
            // current name. With the enumerator exhausted it is 0 * -4 + 506 = 506, which leaves
            // the loop.
            int nextState = (varEnumerator.MoveNext() ? 1 : 0) * -4 + 506;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Entry point of the variable scan routine, which fills names and found across later
        /// steps; this step only sends control to step 315.
        /// </summary>
        private static bool EnterVariableScan(ref int state, ref int exit, ref int scratch, Exception error, ref string code, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string keyName, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            state = 315;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Takes the Python global interpreter lock before the bounding-box steps touch any
        /// PyObject, since Python objects may only be used while the lock is held.
        /// </summary>
        private static bool AcquireGilForBoundingBox(ref int state, ref int exit, ref int scratch, Exception error, ref PyObject geometry, ref Py.GILState gil, ref PyObject bounds, ref object box, ref BoundingBox boundingBox, ref object item, ref bool found, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            // Py.GIL returns a GILState that releases the lock when disposed; it is stored in gil
            // so a later step can release it after the geometry work.
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            state = 404;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Checks whether the read routine actually took the interpreter lock.
        /// </summary>
        private static bool CheckGilAcquired(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider runtimeSettings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A held lock (gil not null) gives 0 * 1 + 490 = 490; a null gil gives 491, so the two
            // paths can differ in whether a release is needed.
            int nextState = ((gil != null) ? 0 : 1) * 1 + 490;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Unconditional continuation inside the read routine; it reads nothing and only moves
        /// control to step 483.
        /// </summary>
        private static bool ContinueRead(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider runtimeSettings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = 483;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Prepares cleanup after the walk over module members during completion lookup. The
        /// non-generic IEnumerator does not itself implement IDisposable, so the enumerator has to
        /// be tested at runtime.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CheckMemberEnumeratorDisposable(ref int state, ref int exit, ref int scratch, Exception error, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object memberList, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object item, ref string prefix, ref string suffix, ref bool isCallable, ref string displayName, ref string description, ref List<string> arguments, ref object signature, ref object parameters, ref object parameterList, ref object parameterObject, ref List<string> parameterNames, ref object parameterItem, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object parameter, ref int parameterIndex, ref string parameterName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            // The as cast gives null instead of throwing when the enumerator is not disposable,
            // and disposable keeps that value for the following step.
            disposable = (memberEnumerator as IDisposable);
            int branch;
            if (disposable != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // A disposable enumerator selects step 194 and a plain one selects 195, so only the
            // first path has an object to dispose.
            int nextState = branch * 1 + 194;
            state = nextState;
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;
        }

        
        /// <summary>
        /// Loop test of the solve routine that walks the input parameters by paramIndex.
        /// </summary>
        private static void CheckNextInputParameter(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type dataType, ref object treeData, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listData, ref Type listType, ref object itemData, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // While paramIndex is below inputParams.Count the result is 248 - 6 = 242, the step
            // that reads the next input. For three inputs, paramIndex 3 gives 248 and leaves the
            // loop. An empty inputParams goes straight to 248.
            int nextState = ((paramIndex < inputParams.Count) ? 1 : 0) * -6 + 248;
            state = nextState;
        }

        
        /// <summary>
        /// Final step of the variable scan; it hands back found as the routine's result and sets
        /// exit to 0.
        /// </summary>
        private static bool ReturnVariableScanResult(ref int state, ref int exit, ref int scratch, Exception error, ref string code, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string keyName, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            bool result = found;
            exit = 0;
            return result;
        }

        
        /// <summary>
        /// Tests one piece of the split source text against the completion pattern and keeps the
        /// Match in match so later steps can read its groups and positions.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> MatchCompletionPart(ref int state, ref int exit, ref int scratch, Exception error, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object memberList, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object item, ref string prefix, ref string suffix, ref bool isCallable, ref string displayName, ref string description, ref List<string> arguments, ref object signature, ref object parameters, ref object parameterList, ref object parameterObject, ref List<string> parameterNames, ref object parameterItem, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object parameter, ref int parameterIndex, ref string parameterName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            Match partMatch = pattern.Match(part);
            match = partMatch;
            int branch;
            if (match.Success)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // A successful match gives 86 and a failed one gives 87. Step 87 is also where
            // MarkCompletionMatched continues after setting matched, so the success path joins the
            // failure path after marking.
            int nextState = branch * 1 + 86;
            state = nextState;
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;
        }

        
        /// <summary>
        /// Branch of the search-path collection on whether the candidate root exists; it adds
        /// nothing to paths itself.
        /// </summary>
        private static List<string> CheckSearchPathExists(ref int state, ref int exit, ref int scratch, Exception error, ref List<string> paths, ref bool exists, ref string root, ref object lockObject, ref IEnumerator<string> folderEnumerator, ref string folder, ref string fileName, ref string fullPath)
        {
            int branch;
            if (exists)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // exists true gives 0 * 4 + 702 = 702; false gives 706, skipping the steps that look
            // inside the folder.
            int nextState = branch * 4 + 702;
            state = nextState;
            List<string> result = default(List<string>);
            return result;
        }

       
        /// <summary>
        /// Terminal step of a runtime filter: returns false and sets exit to 0, so the runtime
        /// given here is not accepted.
        /// </summary>
        private static bool RejectRuntime(ref int state, ref int exit, ref int scratch, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        
        /// <summary>
        /// Ends the variable scan with exit 4 and the default false. Unlike
        /// ReturnVariableScanResult, it carries no computed found value.
        /// </summary>
        private static bool AbortVariableScan(ref int state, ref int exit, ref int scratch, Exception error, ref string code, ref string path, ref HashSet<string> names, ref Py.GILState gil, ref object scope, ref object globals, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator valueEnumerator, ref object value, ref string keyName, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string message, CodeIDEPythonComponent component)
        {
            exit = 4;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// First test of the preview routine: without a Python preview function there is nothing to
        /// call.
        /// </summary>
        private static bool CheckPreviewFunction(ref int state, ref int exit, ref int scratch, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            // A null previewFunction gives 421 and a present one gives 420, so only the second
            // path goes on to take the lock and call into Python.
            int nextState = ((previewFunction == null) ? 1 : 0) * 1 + 420;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Begins turning a Python output sequence into .NET values for the data access at the
        /// given index. It picks one element type and an empty result list before the per-item
        /// loop.
        /// </summary>
        private static void PrepareOutputConversion(ref int state, ref int exit, ref int scratch, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject output, IGH_DataAccess dataAccess, int index)
        {
            // The element type comes from the first item only, so items must hold at least one
            // element. A first item that converts to null falls back to typeof(object).
            Type type = items[0].AsManagedObject(typeof(object))
  ?.GetType() ?? typeof(object);
            itemType = type;
            List<object> list = new List<object>();
            converted = list;
            // ToList makes a separate list, so the loop walks a snapshot and later changes to
            // items do not affect it. The struct enumerator is then kept in itemEnumerator for the
            // same reason as in the runtime walk.
            List<PyObject>.Enumerator enumerator = items.ToList<PyObject>()
  .GetEnumerator();
            itemEnumerator = enumerator;
            // Hands over to step 291, the loop that fills converted.
            state = 291;
        }

        
        /// <summary>
        /// Reads a value from the current parameter item through a dynamic call site while building
        /// parameter text for completions.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ConvertParameterItem(ref int state, ref int exit, ref int scratch, Exception error, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object memberList, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object item, ref string prefix, ref string suffix, ref bool isCallable, ref string displayName, ref string description, ref List<string> arguments, ref object signature, ref object parameters, ref object parameterList, ref object parameterObject, ref List<string> parameterNames, ref object parameterItem, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object parameter, ref int parameterIndex, ref string parameterName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            // The call site's Target delegate is invoked with the site itself as first argument,
            // as CallSite<T> requires; its result is kept in parameterValue.
            object obj = CodeIDEPythonComponent.lptcompgetCanRead.getItemIsHighSurrogate.Target((CallSite)CodeIDEPythonComponent.lptcompgetCanRead.getItemIsHighSurrogate, parameterItem);
            parameterValue = obj;
            int branch;
            if (CodeIDEPythonComponent.lptcompgetCanRead.GetEnumNamegetProgIdRedirectionSection == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // A null second call-site field selects 160 and a set one selects 161, so one path can
            // create that site before it is used.
            int nextState = branch * 1 + 160;
            state = nextState;
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;
        }

        
        /// <summary>
        /// One check in the search for a Python executable: it keeps the file's name and decides
        /// whether it fits the pattern.
        /// </summary>
        private static string CheckExecutableName(ref int state, ref int exit, ref int scratch, Exception error, ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string folder, ref string version, ref string output, ref string found, ref IDisposable disposable)
        {
            // GetFileName strips the directory part, so the pattern sees only the name, for
            // example the last segment of a full path.
            string text = System.IO.Path.GetFileName(filePath);
            fileName = text;
            int branch;
            if (pattern.IsMatch(fileName))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // A matching name gives 666, and a non-matching name gives 671, which skips the steps
            // for a match.
            int nextState = branch * 5 + 666;
            state = nextState;
            string result = default(string);
            return result;
        }

        
        /// <summary>
        /// Ends the solve routine with exit 3 and sets no outputs.
        /// </summary>
        private static void AbortSolve(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type dataType, ref object treeData, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listData, ref Type listType, ref object itemData, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exit = 3;
        }

        
        /// <summary>
        /// Ends the preview routine with exit 3 and the default false, without calling into Python.
        /// </summary>
        private static bool AbortPreview(ref int state, ref int exit, ref int scratch, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            exit = 3;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Last step of the read routine: hands the reader to the base class read and returns its
        /// success flag with exit 0.
        /// </summary>
        private static bool ReadBase(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref byte[] data, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider runtimeSettings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject pyResult, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            bool flag = component.ReadThroughBase(reader);
            exit = 0;

            return flag;
        }

        /// <summary>
        /// A static step cannot use base, so this instance helper forwards to the base class Read
        /// on the step's behalf.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        
        /// <summary>
        /// Loop test of the output conversion over itemEnumerator.
        /// </summary>
        private static void AdvanceOutputItem(ref int state, ref int exit, ref int scratch, Exception error, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject output, IGH_DataAccess dataAccess, int index)
        {
            // MoveNext true gives 1 * -2 + 294 = 292, the step that converts the current item;
            // false gives 294, which ends the loop.
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 294;
            state = nextState;
        }

        
        /// <summary>
        /// Closes the name collection with exit 0. Its names come back through the caller's set,
        /// which is filled in place, so it needs no return value.
        /// </summary>
        private static void FinishNameCollection(ref int state, ref int exit, ref int scratch, ref int count, ref string name, HashSet<string> names)
        {
            exit = 0;
        }

        
        /// <summary>
        /// Takes the interpreter lock before the preview function is called, and keeps the GILState
        /// in gil for later release.
        /// </summary>
        private static bool AcquireGilForPreview(ref int state, ref int exit, ref int scratch, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            state = 423;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Opening of the script run: script files must exist before their parameters are parsed.
        /// </summary>
        private static void PrepareScripts(ref int state, ref int exit, ref int scratch, Exception error, ref string code, ref string path, ref Py.GILState gil, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception exception, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            // The parsed parameters are stored on the component, so later steps and later solves
            // read them from there.
            component.NodeKeyValueEnumeratorConstructorCallMessage = component.ParseScriptParams();
            // An engine that is already initialized goes to 457; otherwise 456 handles start-up
            // first, so initialization is not repeated.
            if (PythonEngine.IsInitialized)
            {
                state = 457;
            }
            else
            {
                state = 456;
            }
        }

        
        /// <summary>
        /// Normal end of the preview routine: returns handled and sets exit 0.
        /// </summary>
        private static bool ReturnPreviewResult(ref int state, ref int exit, ref int scratch, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            bool result = handled;
            exit = 0;
            return result;
        }

        
        /// <summary>
        /// Disposes gil, releasing the interpreter lock taken in AcquireGilForPreview before
        /// leaving with exit 3, so an aborted preview does not keep the lock.
        /// </summary>
        private static bool ReleaseGilAndAbortPreview(ref int state, ref int exit, ref int scratch, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            ((IDisposable)gil).Dispose();
            exit = 3;
            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Chooses how a caught exception from the initialization routine is turned into message.
        /// </summary>
        private static void CheckInnerException(ref int state, ref int exit, ref int scratch, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception caughtException, ref string message, CodeIDEPythonComponent component)
        {
            int branch;
            if (caughtException.InnerException == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // No inner exception gives 0 * -2 + 219 = 219; an inner exception gives 217, so that
            // path can report the wrapped cause.
            int nextState = branch * -2 + 219;
            state = nextState;
        }

        
        /// <summary>
        /// Terminal branch of version parsing; returns false with exit 0 when the text yields no
        /// accepted version.
        /// </summary>
        private static bool RejectVersion(ref int state, ref int exit, ref int scratch, ref object lockObject, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exit = 0;
            return result;
        }

        
        /// <summary>
        /// Wraps the chosen runtime in the selection object, with null as second argument, and ends
        /// the routine with exit 0.
        /// </summary>
        private static CodeIDEPythonComponent.DefineByValArrayIsTerminating CreateRuntimeSelection(ref int state, ref int exit, ref int scratch, ref CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName closure, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.getCreateICustomAttributeProvider runtimeSettings, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.DefineByValArrayIsTerminating selection = new CodeIDEPythonComponent.DefineByValArrayIsTerminating(selected, null);
            exit = 0;
            return selection;
        }

        
        /// <summary>
        /// Applies the component's runtime info to the configuration call, together with whether
        /// the host is Windows.
        /// </summary>
        private static void ConfigureRuntime(ref int state, ref int exit, ref int scratch, ref CodeIDEPythonComponent.DefineByValArrayIsTerminating selection, ref object lockObject, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // RuntimeInformation.IsOSPlatform checks the operating system at run time, so the same
            // build takes the platform-specific path.
            getMethodNameDuplicateEvidenceAction(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));

            // A null pyRuntimeInfo gives 541 and a set one gives 542.
            int nextState = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 541;
            state = nextState;
        }

        
        /// <summary>
        /// Polls the child process during executable probing.
        /// </summary>
        private static void CheckProcessExited(ref int state, ref int exit, ref int scratch, Exception error, Process process)
        {
            // An exited process gives 301 and one still running gives 300. HasExited throws if no
            // process is associated, so process must already be started.
            int nextState = ((process.HasExited) ? 1 : 0) * 1 + 300;
            state = nextState;
        }

        
        /// <summary>
        /// Takes the interpreter lock inside the initialization routine and continues at step 211
        /// with it held in gil.
        /// </summary>
        private static void AcquireGilForInitialization(ref int state, ref int exit, ref int scratch, Exception error, ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception caughtException, ref string message, CodeIDEPythonComponent component)
        {
            Py.GILState gilState = Py.GIL();
            gil = gilState;
            state = 211;
        }

        
        /// <summary>
        /// Normal end of the solve routine with exit 0; results have already been written through
        /// dataAccess by earlier steps.
        /// </summary>
        private static void FinishSolve(ref int state, ref int exit, ref int scratch, Exception error, ref object lockObject, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object inputData, ref Type dataType, ref object treeData, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericMethod, ref object listData, ref Type listType, ref object itemData, ref MethodInfo setDataMethod, ref object[] setDataArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int paramIndex, ref bool success, ref PyTuple args, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exit = 0;
        }

        
        /// <summary>
        /// Leaves the variable comparison with exit 3 and the default false instead of a computed
        /// changed value.
        /// </summary>
        private static bool ExitVariableComparison(ref int state, ref int exit, ref int scratch, Exception error, ref string name, ref object lockObject, ref HashSet<string> currentVars, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage comparer, ref IEnumerator<string> varEnumerator, ref string varName, ref string otherName, ref bool changed, CodeIDEPythonComponent component)
        {
            exit = 3;

            bool result = default(bool);
            return result;
        }

        
        /// <summary>
        /// Leaves the completion scan with exit 4 and a null list rather than results.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> AbortCompletionScan(ref int state, ref int exit, ref int scratch, Exception error, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object memberList, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object item, ref string prefix, ref string suffix, ref bool isCallable, ref string displayName, ref string description, ref List<string> arguments, ref object signature, ref object parameters, ref object parameterList, ref object parameterObject, ref List<string> parameterNames, ref object parameterItem, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object parameter, ref int parameterIndex, ref string parameterName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            exit = 4;
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;
        }

       
        /// <summary>
        /// Records that a completion part matched and joins the shared continuation at step 87.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> MarkCompletionMatched(ref int state, ref int exit, ref int scratch, Exception error, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> results, ref string source, ref string[] lines, ref object lockObject, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object memberList, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> docs, ref bool matched, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int offset, ref object item, ref string prefix, ref string suffix, ref bool isCallable, ref string displayName, ref string description, ref List<string> arguments, ref object signature, ref object parameters, ref object parameterList, ref object parameterObject, ref List<string> parameterNames, ref object parameterItem, ref object parameterValue, ref IEnumerator parameterEnumerator, ref object parameter, ref int parameterIndex, ref string parameterName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent component)
        {
            bool flag = true;
            matched = flag;
            state = 87;
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;
        }

        
        /// <summary>
        /// Terminal accept branch of the runtime filter: returns true with exit 0.
        /// </summary>
        private static bool AcceptRuntime(ref int state, ref int exit, ref int scratch, ref object lockObject, ref Version minimum, ref Version version, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool flag = true;
            exit = 0;
            return flag;
        }

        
        /// <summary>
        /// Goes back to step 505 of the variable comparison without reading or changing any
        /// variable.
        /// </summary>
        private static bool ContinueVariableComparison(ref int state, ref int exit, ref int scratch, Exception error, ref string name, ref object lockObject, ref HashSet<string> currentVars, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage comparer, ref IEnumerator<string> varEnumerator, ref string varName, ref string otherName, ref bool changed, CodeIDEPythonComponent component)
        {
            state = 505;
            bool result = default(bool);
            return result;
        }

    }
}
