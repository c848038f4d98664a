/*
 * Breaks the Python component's work into small static steps that each take their working
 * variables by reference, so values written in one step stay in the caller's slots for the next. A
 * step does one piece of work, such as taking the GIL, testing a field for null, disposing Python
 * objects or comparing paths. It then either writes the next step number into state, or sets
 * exitKind, adding resumeState where it names a step to resume at. Steps that return a real result
 * (the path list, the runtime list, a selection outcome) also set exitKind to 0. Steps that work
 * on the same task share one parameter list, so the same ref slots pass through all of them. The
 * Python object fields on the component are read or cleared by the disposal, bounding-box and
 * cleanup steps alike.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.Runtime.InProcess;
using Grasshopper.Kernel.Undo.Actions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
            /// <summary>
            /// Entry step of the module-reload sequence: it does no work and only routes to step
            /// 346. None of its many ref slots (sys, modules, the key and entry enumerators,
            /// prefix) are touched here, so they keep whatever the caller passed in.
            /// </summary>
            static bool ReloadModulesEnter(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string module, ref HashSet<string> imports, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object entryValue, ref string name, ref IDisposable disposable, ref int count, ref string moduleName, ref bool found, ref string prefix, CodeIDEPythonComponent component)
            {
                state = 346;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Takes the Python interpreter lock for preview drawing and parks the handle in the
            /// gil slot, so the handle outlives this call and stays reachable through the shared
            /// ref parameter. It then moves to step 421.
            /// </summary>
            static bool DrawPreviewAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject pyArgs, ref bool drawn, CodeIDEPythonComponent component, PyObject pyDisplay, IGH_PreviewArgs previewArgs)
            {
                // Py.GIL() blocks until the calling thread holds the interpreter lock. Python
                // objects such as drawFunction and pyArgs must not be touched on this thread
                // before this point.
                Py.GILState gstate = Py.GIL();

                gil = gstate;
                state = 421;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Branch step of the read sequence. It looks only at whether a GIL handle is already
            /// stored; the reader, buffer, task and module slots are passed through unchanged.
            /// </summary>
            static bool ReadCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref byte[] bytes, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers buffer, ref Version version, ref int length, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
            {
                int cond;
                if ((object)gil != null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                // Worked values: with a stored GIL handle cond is 0 and state becomes 486; with
                // gil null cond is 1 and state becomes 487.
                state = (cond + 486);
                bool result = default;
                return result;
            }

            /// <summary>
            /// Disposes the two Python objects held in getModeShortEnumEqualityComparer and
            /// setTypeNamesetTargetFrameworkName, then clears all three Python object fields. If
            /// either object is null it stops early with state 451 or 452 and leaves exitKind
            /// unchanged, so the normal end (exitKind 0) is reached only when both objects were
            /// present.
            /// </summary>
            static void DisposePythonObjects(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
            {
                PyObject pyObject = component.getModeShortEnumEqualityComparer;

                // A null first object sends control to step 451 without looking at the second
                // field or CloseNamespacesetRenewOnCallTime.
                if (pyObject == null)
                {
                    state = 451;
                    return;
                }
                // The first object is disposed, and its field cleared, before the second is
                // checked.
                pyObject.Dispose();
                component.getModeShortEnumEqualityComparer = null;
                PyObject pyObject2 = component.setTypeNamesetTargetFrameworkName;

                // By this point the first object is already disposed and its field is null. A null
                // second object therefore sends control to step 452 with only the first field
                // cleared.
                if (pyObject2 == null)
                {
                    state = 452;
                    return;
                }
                pyObject2.Dispose();
                // The remaining fields are cleared only after both Dispose calls succeed. Later
                // null checks can then tell that nothing live remains.
                component.CloseNamespacesetRenewOnCallTime = null;
                component.getModeShortEnumEqualityComparer = null;
                component.setTypeNamesetTargetFrameworkName = null;
                // exitKind 0 ends the sequence normally, once all three fields are null.
                exitKind = 0;
            }

            /// <summary>
            /// Final step of the path search. It hands back whatever list sits in the paths slot,
            /// which SearchPathsBegin fills with a new list, and sets exitKind 0 to end the
            /// sequence.
            /// </summary>
            static List<string> SearchPathsReturn(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool isWindows, ref string directory, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string fullPath, ref string searchRoot)
            {
                List<string> result = paths;

                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Records a hit in the import scan by setting found to true, then leaves with exitKind
            /// 4 and resumeState 507. The bool it returns is always false here, so a caller must
            /// read the found slot, not the return value, to learn the outcome.
            /// </summary>
            static bool ScanImportsMarkFound(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string text, ref object boxed, ref HashSet<string> names, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing buffer, ref IEnumerator<string> enumerator, ref string name, ref string current, ref bool found, CodeIDEPythonComponent component)
            {
                bool isFound = true;

                found = isFound;
                exitKind = 4;
                resumeState = 507;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Opening step of the path search. It allocates an empty list into paths, records in
            /// isWindows whether the process runs on Windows, and picks the next step from
            /// searchRoot.
            /// </summary>
            static List<string> SearchPathsBegin(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool isWindows, ref string directory, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string fullPath, ref string searchRoot)
            {
                List<string> list = new List<string>();

                paths = list;
                bool flag = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

                isWindows = flag;
                int cond;
                // A null, empty or whitespace-only searchRoot gives cond 0 and step 684; any other
                // text gives step 685. For example, searchRoot "   " goes to 684, and a real
                // directory string goes to 685.
                if (string.IsNullOrWhiteSpace(searchRoot))
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 684);
                // The null returned here is not the search result. The list stays in the paths
                // slot until SearchPathsReturn returns it.
                List<string> result = default;
                return result;
            }

            /// <summary>
            /// Moves the current element of paramEnumerator into paramItem. It then branches on
            /// whether the static field signStoreOperationUnpinDeployment.TwoDigitYearMaxMutexIndex
            /// is set: null gives step 168, non-null gives 169.
            /// </summary>
            static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ParseParametersNextParameter(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeMap, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string paramName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int depth, ref int position, ref object boxedHint, ref string hintName, ref string hintType, ref bool isList, ref string access, ref string typeHint, ref List<string> names, ref object annotations, ref object defaults, ref object kwargs, ref object args, ref List<string> optionals, ref object pyParam, ref object pyDefault, ref System.Collections.IEnumerator paramEnumerator, ref object paramItem, ref int paramIndex, ref string paramText, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
            {
                // Current is read without calling MoveNext. A step before this one must already
                // have advanced paramEnumerator and got true, otherwise Current is not valid.
                object current = paramEnumerator.Current;

                paramItem = current;
                int cond;
                if (signStoreOperationUnpinDeployment.TwoDigitYearMaxMutexIndex == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 168);
                List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result = default;
                return result;
            }

            /// <summary>
            /// Ends the runtime search by returning the runtimes list from the shared slot, with
            /// exitKind 0.
            /// </summary>
            static List<PyRuntimeInfo> FindRuntimesReturn(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string dllPath, CodeIDEPythonComponent component)
            {
                List<PyRuntimeInfo> result = runtimes;

                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Disposes the import-name enumerator and leaves with exitKind 3. resumeState is not
            /// written, so it keeps the value an earlier step left in it.
            /// </summary>
            static bool ScanImportsDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string text, ref object boxed, ref HashSet<string> names, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing buffer, ref IEnumerator<string> enumerator, ref string name, ref string current, ref bool found, CodeIDEPythonComponent component)
            {
                enumerator.Dispose();
                exitKind = 3;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Tests whether the parameter at position index in CurrencyWrapperResourceTypeIdInt
            /// uses list access. Which parameter is tested depends entirely on the index slot as
            /// the surrounding loop steps left it.
            /// </summary>
            static void SolveCheckListAccess(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
            {
                int cond;
                if (component.CurrencyWrapperResourceTypeIdInt[index].Access == GH_ParamAccess.list)
                {
                    cond = 1;
                }
                else
                {
                    cond = 0;
                }
                // The arithmetic reverses cond. With list access, (1 - 1) * -1 + 230 = 230; with
                // any other access, (0 - 1) * -1 + 230 = 231.
                state = ((cond + -1)*-1 + 230);
            }

            /// <summary>
            /// Copies the function object from setTypeNamesetTargetFrameworkName into
            /// pyBoundsFunction. A null field gives step 400 and a present one gives 401. After
            /// DisposePythonObjects or ClearPythonObjects has run, this field is null, so the step
            /// takes the 400 path.
            /// </summary>
            static bool ClippingBoxLoadFunction(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject pyBoundsFunction, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox bounds, ref object boxed, ref bool valid, ref BoundingBox box, CodeIDEPythonComponent component)
            {
                PyObject setTypeNamesetTargetFrameworkName = component.setTypeNamesetTargetFrameworkName;

                pyBoundsFunction = setTypeNamesetTargetFrameworkName;
                int cond;
                if (pyBoundsFunction == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 400);
                bool result = default;
                return result;
            }

            /// <summary>
            /// Tests StrongNameKeyGenExMuiResourceMapResourceTypeIdString against a string built
            /// from a zero-length char array: unequal gives cond 0 and step 15, equal gives step
            /// 16.
            /// </summary>
            static string ScriptNameCheckEmpty(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string text, CodeIDEPythonComponent component)
            {
                var str = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
                var chars0 = new char[0];

                // The zero-length array is also written to boxed, which replaces whatever that
                // shared slot held before.
                object obj = boxed = chars0;
                int cond;
                // String inequality compares contents, and a null field counts as unequal to the
                // empty string. A null field therefore takes the same path as a non-empty one,
                // step 15.
                if (str != new String(chars0))
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 15);
                string result = default;
                return result;
            }

            /// <summary>
            /// Asks pythonnet to convert pyResult to a managed BoundingBox, keeps the converted
            /// object in managed, and branches on its runtime type.
            /// </summary>
            static bool ClippingBoxConvertResult(ref int state, ref int exitKind, ref int resumeState, Exception error, ref PyObject pyBoundsFunction, ref Py.GILState gil, ref PyObject pyResult, ref object managed, ref BoundingBox bounds, ref object boxed, ref bool valid, ref BoundingBox box, CodeIDEPythonComponent component)
            {
                // pyResult must be non-null, because the conversion is called on it directly. As
                // with any pythonnet object access, the GIL has to be held at this point.
                object obj = pyResult.AsManagedObject(typeof(BoundingBox));

                managed = obj;

                int cond;
                // The type test matches only a boxed BoundingBox. A null or differently typed
                // result gives cond 1 and step 405; a match gives step 404.
                if (managed is BoundingBox)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 404);
                bool result = default;
                return result;
            }

            /// <summary>
            /// Companion to SolveCheckListAccess: it tests the parameter at position index in
            /// CurrencyWrapperResourceTypeIdInt for item access.
            /// </summary>
            static void SolveCheckItemAccess(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
            {
                int cond;
                if (component.CurrencyWrapperResourceTypeIdInt[index].Access == GH_ParamAccess.item)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                // Item access gives 0 * 3 + 226 = 226. Any other access gives 1 * 3 + 226 = 229,
                // which skips over the step numbers between them.
                state = (cond*3 + 226);
            }

            /// <summary>
            /// Branch step of the run sequence that looks only at whether a GIL handle is stored. A
            /// stored handle gives step 211 and a null slot gives 212.
            /// </summary>
            static void RunCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
            {
                int cond;
                if ((object)gil != null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 211);
            }

            /// <summary>
            /// Closing step of the runtime usability check. Whatever path leads here, it returns
            /// false and sets exitKind 0.
            /// </summary>
            static bool IsRuntimeUsableReturn(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo pyRuntimeInfo)
            {
                bool result = false;

                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Calls the component's setSecurityEnabledToXml, then leaves with exitKind 5 and
            /// resumeState 448. The gil slot is not touched in this step.
            /// </summary>
            static void ShutdownReleaseState(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
            {
                component.setSecurityEnabledToXml();
                exitKind = 5;
                resumeState = 448;
            }

            /// <summary>
            /// Ends the attribute lookup with a null result and exitKind 0. The attribute slot is
            /// not written, so it keeps whatever an earlier step stored there.
            /// </summary>
            static PyObject GetModuleAttributeReturnNull(ref int state, ref int exitKind, ref int resumeState, ref PyObject attribute, PyModule pyModule, string str)
            {
                exitKind = 0;
                return null;
            }

            /// <summary>
            /// Leaves with exitKind 3 and resumeState 717 without touching the path list or its
            /// enumerator.
            /// </summary>
            static List<string> SearchPathsContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool isWindows, ref string directory, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string fullPath, ref string searchRoot)
            {
                exitKind = 3;
                resumeState = 717;
                List<string> result = default;
                return result;
            }

            /// <summary>
            /// Steps one level down the exception chain, then decides the next step by whether the
            /// new exception wraps yet another one.
            /// </summary>
            static void RunUnwrapException(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
            {
                // Precondition: inner and its InnerException must both be non-null, because the
                // next test reads InnerException again on the exception just taken.
                Exception innerException = inner.InnerException;

                inner = innerException;
                int cond;
                if (inner.InnerException == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                // Example: for A wrapping B wrapping C, inner A becomes B. B has C inside, so cond
                // is 1 and the step is 217 - 2 = 215. Starting again from B, inner becomes C. C
                // has nothing inside, so cond is 0 and the step is 217.
                state = (cond*-2 + 217);
            }

            /// <summary>
            /// Calls the component's BeforeSolveInstance hook first, then leaves with exitKind 3
            /// and resumeState 220, so the solve setup happens before the run resumes.
            /// </summary>
            static void RunPrepareSolve(ref int state, ref int exitKind, ref int resumeState, Exception error, ref Task task, ref object boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception inner, ref string message, CodeIDEPythonComponent component)
            {
                component.BeforeSolveInstance();
                exitKind = 3;
                resumeState = 220;
            }

            /// <summary>
            /// Moves the current element of itemEnumerator into item. It then branches on the
            /// static field
            /// signStoreOperationUnpinDeployment.GetRequestStreamSingleProducerSingleConsumerQueueDebugView:
            /// null gives step 62, non-null gives 63.
            /// </summary>
            static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ParseParametersNextItem(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeMap, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string paramName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int depth, ref int position, ref object boxedHint, ref string hintName, ref string hintType, ref bool isList, ref string access, ref string typeHint, ref List<string> names, ref object annotations, ref object defaults, ref object kwargs, ref object args, ref List<string> optionals, ref object pyParam, ref object pyDefault, ref System.Collections.IEnumerator paramEnumerator, ref object paramItem, ref int paramIndex, ref string paramText, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
            {
                // As in ParseParametersNextParameter, Current is only valid here if an earlier
                // step has already moved itemEnumerator forward successfully.
                object current = itemEnumerator.Current;

                item = current;
                int cond;
                if (signStoreOperationUnpinDeployment.GetRequestStreamSingleProducerSingleConsumerQueueDebugView == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 62);
                List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result = default;
                return result;
            }

            /// <summary>
            /// Leaves the config read with exitKind 4 and resumeState 655; no line, key or value
            /// slot is changed.
            /// </summary>
            static string ReadConfigContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string path, ref object boxed, ref string line, ref List<string>.Enumerator lineEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> first, ref string current, ref IEnumerator<string> second, ref string key, ref string value)
            {
                exitKind = 4;
                resumeState = 655;
                string result = default;
                return result;
            }

            /// <summary>
            /// Checks whether fileName contains a six-character marker. The marker is assembled in
            /// chars0 by XOR-ing pairs of constants. A match gives 0 * 3 + 589 = 589, and no match
            /// gives 1 * 3 + 589 = 592.
            /// </summary>
            static string LibraryNameCheckExtension(ref int state, ref int exitKind, ref int resumeState, Exception error, ref uint major, ref uint minor, ref nint handle, ref string path, ref string fileName, ref object boxed, ref string extension)
            {
                // fileName must be non-null, because Contains is called on it directly.
                string text = fileName;
                char[] chars0 = new char[6];

                // The marker array is also left in boxed, replacing what that slot held.
                object obj = boxed = chars0;

                chars0[0] = (char)(89U ^ 119U);
                chars0[1] = (char)(1U ^ 101U);
                chars0[2] = (char)(227U ^ 154U);
                chars0[3] = (char)(205U ^ 161U);
                chars0[4] = (char)(218U ^ 179U);
                chars0[5] = (char)(148U ^ 246U);
                int cond;
                if (text.Contains(new String(chars0)))
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond*3 + 589);
                string result = default;
                return result;
            }

            /// <summary>
            /// Branch step of runtime selection that moves to 379 when no runtime info is present
            /// and to 380 otherwise. The path, candidate and failure slots are not used here.
            /// </summary>
            static bool SelectRuntimeCheckInfo(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref object boxed, ref string candidate, ref bool found, ref Exception failure, string path, CodeIDEPythonComponent component)
            {
                int cond;
                if (pyRuntimeInfo == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 379);
                bool result = default;
                return result;
            }

            /// <summary>
            /// Compares two paths ordinally, ignoring case, and stores the answer in equal rather
            /// than in the return value. For example, "C:\Python39" and "c:\python39" compare
            /// equal, but a trailing separator makes them differ. Two nulls are equal; null against
            /// text is not. The comparison slot is ignored, because the mode is fixed. The step
            /// then leaves with exitKind 4 and resumeState 785.
            /// </summary>
            static bool PathsEqualCompare(ref int state, ref int exitKind, ref int resumeState, Exception error, ref StringComparison comparison, ref bool equal, string left, string right)
            {
                bool flag = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);

                equal = flag;
                exitKind = 4;
                resumeState = 785;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Leaves the module reload with exitKind 4 and resumeState 351, without touching the
            /// module or enumerator slots.
            /// </summary>
            static bool ReloadModulesContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string module, ref HashSet<string> imports, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object key, ref System.Collections.IEnumerator keyEnumerator, ref object entry, ref System.Collections.IEnumerator entryEnumerator, ref object entryValue, ref string name, ref IDisposable disposable, ref int count, ref string moduleName, ref bool found, ref string prefix, CodeIDEPythonComponent component)
            {
                exitKind = 4;
                resumeState = 351;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Leaves script execution with exitKind 3 and resumeState 469; the scope, module and
            /// result slots are not changed.
            /// </summary>
            static void ExecuteScriptContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object boxed, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyResult, ref Exception failure, CodeIDEPythonComponent component)
            {
                exitKind = 3;
                resumeState = 469;
            }

            /// <summary>
            /// Prepares a locked section. It places the static TRACEGUIDINFOHMAC object in gate and
            /// resets lockTaken to false, then moves to step 520.
            /// </summary>
            static Task InitializeEnterLock(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object gate, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
            {
                // The object is read without an instance, so it is a static member, and every
                // component instance gets the same gate object.
                object obj = TRACEGUIDINFOHMAC;

                gate = obj;
                bool flag = false;

                lockTaken = flag;
                state = 520;
                Task result = default;
                return result;
            }

            /// <summary>
            /// Moves to step 643 without reading or changing any of the config slots.
            /// </summary>
            static string ReadConfigNext(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string path, ref object boxed, ref string line, ref List<string>.Enumerator lineEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> first, ref string current, ref IEnumerator<string> second, ref string key, ref string value)
            {
                state = 643;
                string result = default;
                return result;
            }

            /// <summary>
            /// Records the chosen runtime path in HasLabelUnhandledExceptionEventHandler and ends
            /// with true and exitKind 0. Of the two runtime-selection steps shown, this is the one
            /// that returns true.
            /// </summary>
            static bool SelectRuntimeStorePath(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> candidates, ref object boxed, ref string candidate, ref bool found, ref Exception failure, string path, CodeIDEPythonComponent component)
            {
                component.HasLabelUnhandledExceptionEventHandler = path;

                bool result = true;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Leaves message reporting with exitKind 5 and resumeState 284; messageEnumerator and
            /// message are left as they are.
            /// </summary>
            static void ReportMessagesContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
            {
                exitKind = 5;
                resumeState = 284;
            }

            /// <summary>
            /// Sets the same three Python object fields that DisposePythonObjects clears, but
            /// without calling Dispose on any of them, then ends with exitKind 0.
            /// </summary>
            static void ClearPythonObjects(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
            {
                component.CloseNamespacesetRenewOnCallTime = null;
                component.getModeShortEnumEqualityComparer = null;
                component.setTypeNamesetTargetFrameworkName = null;
                exitKind = 0;
            }

            /// <summary>
            /// Applies the same empty-string test as ScriptNameCheckEmpty to the same field, but
            /// routes to different steps: unequal, including null, goes to 12, and empty goes to
            /// 13.
            /// </summary>
            static string DisplayNameCheckEmpty(ref int state, ref int exitKind, ref int resumeState, ref object boxed, CodeIDEPythonComponent component)
            {
                var str = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
                var chars0 = new char[0];

                object obj = boxed = chars0;
                int cond;
                if (str != new String(chars0))
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 12);
                string result = default;
                return result;
            }

            /// <summary>
            /// Joins info.PythonLib and info.VersionDll into libraryPath, then branches on whether
            /// candidatePath exists on disk: present gives step 748, absent gives 749.
            /// </summary>
            static PyRuntimeInfo ProbeRuntimeCombineLibraryPath(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo info, ref string candidatePath, ref string libraryPath, ref Exception failure, ref string version, string path, bool winPython, bool activeState)
            {
                // Path.Combine returns the second part alone when it is a rooted path. For
                // example, "C:\Py\libs" and "python39.dll" give "C:\Py\libs\python39.dll". info
                // must be non-null.
                string text = Path.Combine(info.PythonLib, info.VersionDll);
                libraryPath = text;
                int cond;
                // The file test looks at candidatePath, not at the libraryPath just built.
                // File.Exists returns false for a null or empty path, so those cases go to step
                // 749.
                if (File.Exists(candidatePath))
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 748);
                PyRuntimeInfo result = default;
                return result;
            }

            /// <summary>
            /// Stores candidatePath as the runtime's DLL path on info, then moves to step 752. info
            /// must be non-null.
            /// </summary>
            static PyRuntimeInfo ProbeRuntimeStoreDllPath(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref Process process, ref string output, ref string errorText, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo info, ref string candidatePath, ref string libraryPath, ref Exception failure, ref string version, string path, bool winPython, bool activeState)
            {
                info.PythonDllPath = candidatePath;
                state = 752;
                PyRuntimeInfo result = default;
                return result;
            }

            /// <summary>
            /// Same as SearchPathsContinue except that it resumes at step 720 instead of 717.
            /// </summary>
            static List<string> SearchPathsSkip(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref bool isWindows, ref string directory, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string fullPath, ref string searchRoot)
            {
                exitKind = 3;
                resumeState = 720;
                List<string> result = default;
                return result;
            }

            /// <summary>
            /// Disposes the path enumerator and leaves with exitKind 4. Because
            /// List&lt;string&gt;.Enumerator is a struct passed by ref, Dispose acts on the
            /// caller's slot itself, not on a copy.
            /// </summary>
            static List<PyRuntimeInfo> FindRuntimesDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string dllPath, CodeIDEPythonComponent component)
            {
                pathEnumerator.Dispose();
                exitKind = 4;
                List<PyRuntimeInfo> result = default;
                return result;
            }

            /// <summary>
            /// Branches on whether the static field
            /// signStoreOperationUnpinDeployment.PreferredBitSuspendRequested is set: null gives
            /// step 111, non-null gives 112.
            /// </summary>
            static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> ParseParametersCheckSite(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyDict, ref object pyItems, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref object pyValue, ref string name, ref Dictionary<string, ValueTuple<string, string>> typeMap, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matchEnumerator, ref string typeName, ref string paramName, ref string description, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> hints, ref bool hasHints, ref string[] parts, ref int index, ref string part, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int depth, ref int position, ref object boxedHint, ref string hintName, ref string hintType, ref bool isList, ref string access, ref string typeHint, ref List<string> names, ref object annotations, ref object defaults, ref object kwargs, ref object args, ref List<string> optionals, ref object pyParam, ref object pyDefault, ref System.Collections.IEnumerator paramEnumerator, ref object paramItem, ref int paramIndex, ref string paramText, ref bool optional, ref string defaultText, CodeIDEPythonComponent component)
            {
                int cond;
                if (signStoreOperationUnpinDeployment.PreferredBitSuspendRequested == null)
                {
                    cond = 0;
                }
                else
                {
                    cond = 1;
                }
                state = (cond + 111);
                List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result = default;
                return result;
            }

            /// <summary>
            /// Leaves the solve sequence with exitKind 5 and resumeState 270; the input, output and
            /// result slots are not changed here.
            /// </summary>
            static void SolveContinue(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple pyArgs, ref PyObject pyResult, ref PyTuple pyResults, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
            {
                exitKind = 5;
                resumeState = 270;
            }

    }
}
