/*
 * Static step helpers for the Python-scripting component. Each helper takes its working variables
 * by reference and writes an integer into stateA, stateB or stateC before returning, so the caller
 * sees both the updated variables and the chosen state. Many helpers compute that state as
 * (condition ? 1 : 0) * k + base, which gives exactly two possible values, base or base + k.
 * Together they read and join a script file, take the Python GIL, invoke Python callables, step
 * through enumerators, pick runtime entries, and release enumerators, tuples and other
 * disposables. Return values are mostly default, so results travel through the ref parameters and
 * the state codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading.Tasks;

using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the file at fullPath, keeps its lines, joins them into fullText with a single
        /// separator character, and takes the Python GIL. The GIL handle is handed out through the
        /// ref GILState, so the caller now owns the lock and releases it by disposing that handle;
        /// this helper never releases it. Later steps build on fullText, for example the call that
        /// passes fullText together with GetValue. The helper returns default, so its output is the
        /// ref fields plus stateA.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> MuiResourceTypeIdStringIntegerIdsSizeSyncStream(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,

            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,

            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance
        )
        {
            // File.ReadAllLines throws for a null, missing or unreadable path. Nothing is caught
            // here, and nothing has been assigned yet, so a failed read leaves every ref variable
            // as it was.
            string[] allLines = File.ReadAllLines(fullPath);
            lines = allLines;

            // The one-element array is also stored in lineCharObj. Both refer to the same array,
            // so the write through the cast on the next line also sets the character that
            // separator holds.
            char[] separator = new char[1];
            lineCharObj = separator;
            ((char[])lineCharObj)[0] = (char)('X' ^ 'R');
            // The separator string is built after its single character was written. For a file
            // with no lines, lines is empty and string.Join returns an empty string.
            string joined = string.Join(new string(separator), lines);
            fullText = joined;
            // The GIL is taken only after the file has been read and joined, so an I/O exception
            // never leaves the interpreter lock held.
            GILState = Py.GIL();
            stateA = 57;

            return default;
        }
        /// <summary>
        /// Adds localName to names and resets stateB to 0, leaving the other states alone.
        /// HashSet.Add ignores a name that is already present, so repeated calls keep one copy.
        /// HashSet&lt;string&gt; also accepts null, so a null localName is stored as a null
        /// element.
        /// </summary>
        private static void DefaultThreadCurrentUICultureHasSameRules(
            ref int stateA,

            ref int stateB,
            ref int stateC,
            ref int stateD,

            ref string localName,
            HashSet<string> names
        )
        {
            names.Add(localName);
            stateB = 0;
        }
        /// <summary>
        /// Calls the Python callable PyExecuteFunc with pyResult as its single argument, stores the
        /// returned object in PyExecuteResult, and sets stateA to 425. Because this calls into
        /// Python, the GIL must be held, for example through the handle taken when the file was
        /// read. If the Python call raises, Invoke throws, and PyExecuteResult and stateA keep
        /// their old values.
        /// </summary>
        private static bool getIsCanonicalGetSingle(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref Py.GILState GILState,
            ref PyObject pyResult,
            ref PyObject PyExecuteResult,
            ref bool succeeded,

            CodeIDEPythonComponent instance,
            PyObject PyExecuteFunc,
            Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            PyObject PyExecuteResult1 = PyExecuteFunc.Invoke(pyResult);
            PyExecuteResult = PyExecuteResult1;
            stateA = 425;

            return default;
        }
        /// <summary>
        /// Picks the next state from the operating system alone and returns false.
        /// </summary>
        private static bool ZeroFreeGlobalAllocAnsiLoop(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref StringComparison comparison,
            ref bool matched,

            string invariantName,
            string candidate
        )
        {
            // Worked values: on Windows 1 * 1 + 786 = 787; on any other platform 0 * 1 + 786 =
            // 786.
            int autoValue = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786;
            stateA = autoValue;

            return default;
        }
        /// <summary>
        /// Picks stateA from whether keyword arguments are present. No other ref variable is
        /// changed.
        /// </summary>
        private static void MiddleEastFrenchmessage(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref object pyObject,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries2,
            ref object[] lists,
            ref int index,
            ref int count,
            ref object element,
            ref Type elementType,
            ref object list,
            ref MethodInfo method,
            ref object[] methodArgs,
            ref MethodInfo method2,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo method3,
            ref object[] methodArgs2,
            
            ref Py.GILState GILState,
            ref List<PyObject> pyArguments,
            ref PyDict pyKwDict,

            ref int argIndex,
            ref bool hasKeywords,
            ref PyTuple pyArgsTuple,
            ref PyObject pyFunc,
            ref PyTuple pyArguments1,

            ref int outputIndex,
            ref int outputCount,
            ref PyObject pyResult,

            ref PythonException pyException,
            ref Exception ex,

            CodeIDEPythonComponent instance,
            Grasshopper.Kernel.IGH_DataAccess da
        )
        {
            // When hasKeywords is true, (0) * 1 + 245 = 245; when it is false, 1 * 1 + 245 = 246.
            int defaultValue = (hasKeywords ? 0 : 1) * 1 + 245;
            stateA = defaultValue;
        }

        /// <summary>
        /// Delegates to the instance's MDStreamVersionToBaseCharArray, passing the instance's
        /// MscorlibDictionaryKeyCollectionDebugViewgetProgID member and the preview args, and
        /// returns that call's result unchanged.
        /// </summary>
        private static bool AssemblyReferenceDependentAssemblyFlagsAllocCoTaskMem(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            CodeIDEPythonComponent instance,
            Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            bool includingDefault = instance.MDStreamVersionToBaseCharArray(instance.MscorlibDictionaryKeyCollectionDebugViewgetProgID, args);

            // stateB is reset only if the delegated call returns normally. An exception escapes
            // with stateB untouched.
            stateB = 0;

            return includingDefault;
        }

        /// <summary>
        /// Resets stateB to 0. value and the instance are left as they are.
        /// </summary>
        private static void TryAddExceptionMessage(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref object value,
            CodeIDEPythonComponent instance)
        {
            stateB = 0;
        }

        /// <summary>
        /// Releases the Python argument tuple and sets stateB to 3.
        /// </summary>
        private static void FoundMonthPatternFlagRoaming(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref object pyObject,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries2,
            ref object[] lists,
            ref int index,
            ref int count,
            ref object element,
            ref Type elementType,
            ref object list,
            ref MethodInfo method,
            ref object[] methodArgs,
            ref MethodInfo method2,
            
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo method3,
            ref object[] methodArgs2,

            ref Py.GILState GILState,
            ref List<PyObject> pyArguments,
            ref PyDict pyKwDict,
            ref int argIndex,
            ref bool hasKeywords,

            ref PyTuple pyArgsTuple,
            ref PyObject pyFunc,
            ref PyTuple pyArguments1,

            ref int outputIndex,
            ref int outputCount,
            ref PyObject pyResult,
            ref PythonException pyException,
            ref Exception ex,

            CodeIDEPythonComponent instance,
            Grasshopper.Kernel.IGH_DataAccess da)
        {
            // After Dispose, pyArgsTuple must not be used again. A null pyArgsTuple throws here,
            // before stateB is changed.
            pyArgsTuple.Dispose();
            stateB = 3;
        }

        /// <summary>
        /// Resets stateB to 0. The regex text, match flag and class definition keep their values.
        /// </summary>
        private static void opExclusiveOrSoapNcName(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref string pyModuleDefRe,
            ref bool pyModuleDefMatch,
            ref string classDef,

            CodeIDEPythonComponent instance)
        {
            stateB = 0;
        }

        /// <summary>
        /// Ends the walk over separators, sets stateB to 1, and returns null.
        /// </summary>
        private static List<string> VTCYBindableVectorToCollectionAdapter(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref object syncObject,
            ref string localName,
            ref List<string> separators,
            ref HashSet<string> seen,
            ref string[] parts,
            ref int index,
            ref string part,
            ref List<string>.Enumerator separatorsIterator,
            ref string localDecl,
            CodeIDEPythonComponent instance)
        {
            // List<string>.Enumerator is a struct. Because it is passed by ref, Dispose acts on
            // the caller's own enumerator rather than on a local copy.
            separatorsIterator.Dispose();
            stateB = 1;
            return default;
        }

        /// <summary>
        /// Sets stateB to 3 and stateC to 494 and returns false. The reader and the other
        /// read-related variables keep their values.
        /// </summary>
        private static bool setReadTimeoutEnsures(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref object syncObject,
            ref byte[] data,
            ref CodeIDEPythonComponent.REQUIRESNEWsetEnvoyInfo envoyInfo,
            ref Version version,
            ref int count,
            ref System.Threading.Tasks.Task task,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState GILState,
            ref PyModule pyModule,
            ref Rhino.RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref string text,
            ref PyObject caller,
            ref Exception ex2,
            CodeIDEPythonComponent instance,
            GH_IReader reader)
        {
            stateB = 3;
            stateC = 494;

            return default;
        }

        /// <summary>
        /// Chooses stateA from whether candidatePath names an existing file.
        /// </summary>
        private static void getEntryAssemblyPercentSymbol(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref object syncObject,
            ref string internalValue,
            ref string pyScript,
            ref string pyScriptFilePathBaseDir,
            ref string pyModuleDefRe,
            ref string state,
            ref string callerType,
            ref string candidatePath,
            ref string pyScriptKey,
            ref string pyScriptFilePath,
            ref string text,
            ref string value,
            ref string result,
            ref string pyScriptFilePath1,
            ref string module,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler,
            ref string pyScriptContent,
            ref string result1,
            ref string originalText,
            string scriptName,
            string pyScriptFilePath2,
            CodeIDEPythonComponent instance)
        {
            // An existing file gives 1 * 1 + 30 = 31; otherwise the result is 30. File.Exists
            // returns false instead of throwing for a null, empty or inaccessible path, so a bad
            // path lands in the 30 branch.
            int anySet = (File.Exists(candidatePath) ? 1 : 0) * 1 + 30;
            stateA = anySet;
        }

        /// <summary>
        /// Resets stateB to 0. callerType and names are left as they are.
        /// </summary>
        private static void getIsStringgetIsMethodSpec(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref int stateD,
            ref string callerType,
            HashSet<string> names
        )
        {
            stateB = 0;
        }

        /// <summary>
        /// Clears the instance's IteratorOfTToIteratorAdapterCustomFormatClass member and resets
        /// stateB to 0. A null instance throws before either change happens.
        /// </summary>
        private static void EndfinallyBinaryObjectString(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            CodeIDEPythonComponent instance
        )
        {
            instance.IteratorOfTToIteratorAdapterCustomFormatClass = null;
            stateB = 0;
        }

        /// <summary>
        /// Sets stateB to 3 and returns false. The result, the bounding boxes and the error flag
        /// keep their values.
        /// </summary>
        private static bool ParallelForReplicatingTaskStringHandleOnStack(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref PyObject pyResult,
            ref Py.GILState GILState,
            ref PyObject PyExecuteResult,
            ref object settings,
            ref BoundingBox boxA,
            ref object value,
            ref bool pyError,
            ref BoundingBox boxB,
            CodeIDEPythonComponent instance)
        {
            stateB = 3; return default;
        }


        /// <summary>
        /// Hands back whatever PyExecuteResult holds on entry, possibly null, and resets stateB to
        /// 0. Whatever value the caller wants returned must already be in PyExecuteResult.
        /// </summary>
        private static PyObject CryptoConfigREDocument(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref PyObject PyExecuteResult,
            PyModule pyModule,
            string name)
        {
            PyObject pyObject = PyExecuteResult;

            stateB = 0;

            return pyObject;
        }

        /// <summary>
        /// Clears pyResult to null and then derives stateA from it. Returns false.
        /// </summary>
        private static bool GetApartmentStatePrivateBinPathProbeValue(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref PyObject pyResult,
            ref Py.GILState GILState,
            ref PyObject PyExecuteResult,
            ref object settings,
            ref BoundingBox boxA,
            ref object value,
            ref bool loadError,
            ref BoundingBox boxB,
            CodeIDEPythonComponent instance)
        {
            PyObject pyObject = null;
            pyResult = pyObject;
            // pyResult was set to null on the line above, so the test gives 0 * 1 + 402 = 402
            // every time.
            int x = (pyResult == null ? 0 : 1) * 1 + 402;
            stateA = x;
            return default;
        }

        /// <summary>
        /// Disposes the string enumerator over the namespace names, sets stateB to 3, and returns
        /// false. The enumerator must not be advanced after this step.
        /// </summary>
        private static bool COMRedirectionSectionUCOMIEnumMoniker(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref string localName,
            ref object syncObject,
            ref HashSet<string> names,
            ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder source,
            ref IEnumerator<string> enumerator,
            ref string current,
            ref string namespaceName,
            ref bool found,
            CodeIDEPythonComponent instance
        )
        {
            enumerator.Dispose();
            stateB = 3;
            return default;
        }

        /// <summary>
        /// Copies a null-terminated ANSI string from unmanaged memory into text and picks stateA
        /// from whether it is empty. objPtr must point to readable memory that ends in a zero byte.
        /// </summary>
        private static string FUNCFLAGSRemoveAccess(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref uint size,
            ref uint flags,

            ref IntPtr objPtr,
            ref string text,
            ref string result,
            ref object syncObject,
            ref string value

        )
        {
            // Marshal.PtrToStringAnsi returns null when objPtr is IntPtr.Zero. That null is then
            // handled by the empty check below, not by an exception.
            string ansiText = Marshal.PtrToStringAnsi(objPtr);
            text = ansiText;
            // A null or empty text gives 1 * 7 + 589 = 596; any other text gives 589.
            int next = (string.IsNullOrEmpty(text) ? 1 : 0) * 7 + 589;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Sets stateB to 1 and returns null. names and the enumerator are not touched.
        /// </summary>
        private static List<string> PrepareApplicationStategetAddressField(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref List<string> names,
            ref bool found,
            ref string current,
            ref object syncObject,
            ref IEnumerator<string> enumerator,

            ref string tag,
            ref string text,
            ref string styleName)
        {
            stateB = 1;
            return default;
        }

        /// <summary>
        /// Appends styleName to names and returns that same list object, not a copy, with stateB
        /// reset to 0. List.Add keeps duplicates, so calling this twice with one style name adds it
        /// twice. A null names throws before stateB changes.
        /// </summary>
        private static List<string> setAlgorithmsetTypeFormat(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref List<string> names,
            ref bool found,
            ref string current,
            ref object syncObject,
            ref IEnumerator<string> enumerator,

            ref string tag,
            ref string text,
            ref string styleName)
        {
            names.Add(styleName);
            List<string> list = names;
            stateB = 0;
            return list;
        }

        /// <summary>
        /// Picks the first entry in pyRuntimes that satisfies the predicate held in the closure's
        /// OwnClipboardsetEnabled member. If several entries satisfy it, only the earliest in list
        /// order is kept.
        /// </summary>
        private static RegistryGetUserStoreForSite AddConnectAccessIsTypeRef(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref setSerializationFormatterwLibFlags closure,
            ref List<PyRuntimeInfo> pyRuntimes,
            ref object syncObject,
            ref PyRuntimeInfo current,
            ref PyRuntimeInfo match,
            ref PyRuntimeInfo runtime,
            ref DefaultInterpolatedStringHandler handler,
            ref string text,
            ref DefaultInterpolatedStringHandler handler2,
            REQUIRESNEWsetEnvoyInfo envoyInfo,
            CodeIDEPythonComponent instance)
        {
            // FirstOrDefault returns null for an empty list or when nothing matches. It throws if
            // pyRuntimes or the predicate is null.
            PyRuntimeInfo item = pyRuntimes.FirstOrDefault(closure.OwnClipboardsetEnabled);
            match = item;
            // No match gives 1 * 1 + 575 = 576; a found runtime gives 575.
            int num = (match == null ? 1 : 0) * 1 + 575;
            stateA = num;

            return default;
        }

        /// <summary>
        /// Waits for task to finish, then chooses stateA from the pyRuntimeInfo member.
        /// </summary>
        private static void WaitingForActivationTraceOperationCompletion(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref System.Threading.Tasks.Task task,
            ref object syncObject,
            ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Py.GILState GILState,

            ref Exception invalidOperationException,
            ref Exception unauthorizedAccessException,
            ref string defaultErrorMessage,


            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            // GetResult blocks the calling thread until the task finishes. It rethrows the task's
            // own exception if the task faulted and throws TaskCanceledException if it was
            // canceled; in both cases stateA is not set.
            awaiter.GetResult();

            // A set pyRuntimeInfo gives 1 * 1 + 207 = 208; a null one gives 207.
            int next = (pyRuntimeInfo == null ? 0 : 1) * 1 + 207;
            stateA = next;
        }

        /// <summary>
        /// Advances iterator by one item and records in stateA whether an item was available.
        /// Returns null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> TryEnterNotOnCanceled(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,

            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,

            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,

            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,

            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,

            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,

            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,

            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,

            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,

            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            // If MoveNext finds another item, 1 * -2 + 77 = 75; once the sequence is exhausted the
            // result is 77. iterator.Current is valid only after a true result.
            int x = (iterator.MoveNext() ? 1 : 0) * -2 + 77;
            stateA = x;
            return default;
        }

        /// <summary>
        /// Advances the namespace-name enumerator and records the outcome in stateA. Returns false.
        /// </summary>
        private static bool CheckAccessOnOverrideStringToCoTaskMemAuto(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref string localName,
            ref object syncObject,
            ref HashSet<string> names,
            ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder source,
            ref IEnumerator<string> enumerator,
            ref string current,
            ref string namespaceName,
            ref bool found,
            CodeIDEPythonComponent instance)
        {
            // Another item gives 1 * -4 + 506 = 502; an exhausted enumerator gives 506.
            int next = (enumerator.MoveNext() ? 1 : 0) * -4 + 506;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Starts a pass over tokenizedPyFunctions by resetting lineIndex, then sets stateA to 190.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getPrioritydestination(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,

            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,

            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,

            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,

            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,

            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,

            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,

            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,

            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            int Priority = 0;

            // lineIndex is the index that getLogicalCallContextCreated uses to read
            // tokenizedPyFunctions. Resetting it to 0 makes that read begin with the first token.
            lineIndex = Priority;
            stateA = 190;
            return default;
        }

        /// <summary>
        /// Chooses stateA from whether the site-directory enumerator has been created yet. Returns
        /// null.
        /// </summary>
        private static string NotEscapedRelativeSearchPath(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<string> paths,
            ref string pySitePackagesFullPath,
            ref string packageFullPath,
            ref object lineCharObj,
            ref string fullText,
            ref List<string>.Enumerator pathsEnumerator,
            ref string siteDir,
            ref string[] parts,
            ref int index,

            ref string data,
            ref IEnumerator<string> enumerator,
            ref string site,
            ref IEnumerator<string> siteEnumerator,
            ref string text,
            ref string searchPath
        )
        {
            // A null siteEnumerator gives 1 * 1 + 645 = 646; an existing one gives 645.
            int next = (siteEnumerator == null ? 1 : 0) * 1 + 645;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Loads the script text from the path given by the instance's GetScriptFilePath and then
        /// chooses stateA from the instance's ScriptCode.
        /// </summary>
        private static void COREFILENOTFOUNDUpdate(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref string scriptFilePathValue,
            ref string scriptText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref PyModule pyModule,
            ref Rhino.RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject PyExecuteFunc,
            ref Exception ex2,
            CodeIDEPythonComponent instance)
        {
            string scriptFilePath = instance.GetScriptFilePath();
            scriptFilePathValue = scriptFilePath;
            // The file is read before ScriptCode is checked. A missing or unreadable script file
            // therefore throws even when ScriptCode is already set.
            string text = File.ReadAllText(scriptFilePathValue);
            scriptText = text;
            // A null ScriptCode gives 1 * 3 + 458 = 461; a non-null one gives 458.
            int next = (instance.ScriptCode == null ? 1 : 0) * 3 + 458;
            stateA = next;
        }

        /// <summary>
        /// Collects the function definitions that getUniqueKeyContainerNameGetNativeOverlappedState
        /// returns for pyModuleDefRe into functionDefs, then branches on whether any were found.
        /// Returns false.
        /// </summary>
        private static bool MbcsJsonCreateDigest(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<string> functionDefs,
            ref object syncObject,
            ref string scriptFilePath,
            ref bool pyModuleDefMatch,
            ref Exception ex2,
            string pyModuleDefRe,
            CodeIDEPythonComponent instance
        )
        {
            List<string> found = getUniqueKeyContainerNameGetNativeOverlappedState(pyModuleDefRe);
            functionDefs = found;
            // An empty list gives 0 * 1 + 383 = 383; one or more definitions give 384. A null
            // result would throw at the Count check, before stateA is set.
            int next = (functionDefs.Count == 0 ? 0 : 1) * 1 + 383;
            stateA = next;

            return default;
        }

        /// <summary>
        /// Sets stateB to 5 and stateC to 600 and returns null. size, flags, objPtr and the text
        /// variables are not touched.
        /// </summary>
        private static string AccessAllowedObjectgetAuthenticationType(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref uint size,
            ref uint flags,

            ref IntPtr objPtr,
            ref string text,
            ref string result,
            ref object syncObject,
            ref string value)
        {
            stateB = 5;
            stateC = 600;
            string pyModuleDefMatch1 = default;
            return pyModuleDefMatch1;
        }

        /// <summary>
        /// Sets stateA to 608 and returns null. The process, regex, enumerator and output are left
        /// as they are.
        /// </summary>
        private static string PtrTaskExceptionHolder(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref System.Diagnostics.Process process,
            ref object syncObject,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string pyModuleDefRe,
            ref string output,
            ref string text,
            ref IDisposable disposable)
        {
            stateA = 608;
            string pyModuleDefMatch2 = default;
            return pyModuleDefMatch2;
        }

        /// <summary>
        /// Copies iterator.Current into current and branches on a member of
        /// EventFieldAttributeIsBrowserSave. Returns null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> setCursorVisiblegetImpersonationLevel(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,
            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,
            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            // Current is meaningful only after MoveNext returned true. In TryEnterNotOnCanceled
            // that case is state 75, so this read belongs after that outcome.
            object currentItem = iterator.Current;
            current = currentItem;
            // A set RemoteServerSequentialLayout gives 1 * 1 + 155 = 156; a null one gives 155.
            int next = (EventFieldAttributeIsBrowserSave.RemoteServerSequentialLayout == null ? 0 : 1) * 1 + 155;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over site directories and records the outcome in stateA. Returns
        /// null.
        /// </summary>
        private static List<PyRuntimeInfo> TrustManagerContextgetAssemblyEvidence(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref bool found,
            ref List<PyRuntimeInfo> pyRuntimes,
            ref List<string>.Enumerator getEnumerator,
            ref string siteDir,
            ref string logFile,
            ref PyRuntimeInfo current,
            ref string text,
            CodeIDEPythonComponent instance)
        {
            // Because List<string>.Enumerator is a struct, it comes by ref so that the caller's
            // enumerator actually moves. Another item gives 1 * -4 + 565 = 561; an exhausted list
            // gives 565.
            int next = (getEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Reads the token at lineIndex into line and branches on whether replacementMap2 holds any
        /// entries. Returns null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getLogicalCallContextCreated(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,
            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,
            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            // lineIndex must be between 0 and Count - 1; otherwise the list indexer throws
            // ArgumentOutOfRangeException. getPrioritydestination sets the start index to 0.
            string pyModuleDefMatch3 = tokenizedPyFunctions[lineIndex];
            line = pyModuleDefMatch3;
            // A non-empty replacementMap2 gives 0 * 2 + 187 = 187; an empty one gives 1 * 2 + 187
            // = 189.
            int GetFont = (replacementMap2.Count > 0 ? 0 : 1) * 2 + 187;
            stateA = GetFont;
            return default;
        }

        /// <summary>
        /// Advances the style-name enumerator and records the outcome in stateA. Returns null.
        /// </summary>
        private static List<string> FloorIsValidText(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,

            ref List<string> names,
            ref bool found,
            ref string current,
            ref object syncObject,
            ref IEnumerator<string> enumerator,

            ref string tag,
            ref string text,
            ref string styleName)
        {
            // Another name gives 1 * -5 + 714 = 709; an exhausted enumerator gives 714.
            int next = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Stores functionDef on the instance's ReflectionTypeInfoSHACryptoServiceProvider member,
        /// resets stateB to 0, and returns true. A null functionDef is stored as it is.
        /// </summary>
        private static bool LMShareLeftWindows(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<string> separators,
            ref object syncObject,
            ref string currentSymbol,
            ref bool found,
            ref Exception ex,
            string functionDef,
            CodeIDEPythonComponent instance)
        {
            instance.ReflectionTypeInfoSHACryptoServiceProvider = functionDef;
            bool anyKey = true;
            stateB = 0;
            return anyKey;
        }


        /// <summary>
        /// Checks whether PyExecuteResult can be called as a Python function and returns null in
        /// both cases. The object itself stays in PyExecuteResult for the next step to use.
        /// </summary>
        private static PyObject PrepareForExecutionBitArray(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            ref PyObject PyExecuteResult,
            PyModule pyModule,
            string functionDef)
        {
            // IsCallable asks the Python runtime, so the GIL must be held here. A null
            // PyExecuteResult throws before stateA is set.
            bool notCallable = !PyExecuteResult.IsCallable();
            // A non-callable object gives 1 * 1 + 441 = 442; a callable one gives 441.
            int next = (notCallable ? 1 : 0) * 1 + 441;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Applies the delegate stored in the Target of
        /// EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType to GetValue and
        /// fullText. fullText is the joined file text built when the script was read.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> NameClaimTypegetInitializationFlags(
            ref int stateA,
            ref int stateB,
            ref int stateC,

            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,
            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,
            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            // The member itself is passed as the delegate's first argument, ahead of GetValue and
            // fullText. The dynamic result goes to pyResult.
            object dynamicResult = EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType.Target(EventFieldAttributeIsBrowserSave.RSAPKCSKeyExchangeFormatterDocumentType, GetValue, fullText);
            pyResult = dynamicResult;
            // A set IsSeparatorSubstring member gives 1 * 1 + 60 = 61; a null one gives 60.
            int num = (EventFieldAttributeIsBrowserSave.IsSeparatorSubstring == null ? 0 : 1) * 1 + 60;
            stateA = num;
            return default;
        }

        /// <summary>
        /// Disposes the object held in disposable, sets stateB to 2, and returns null. A null
        /// disposable throws before stateB changes.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> InvokeMemberIMapViewToIReadOnlyDictionaryAdapter(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,
            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,
            ref object lineObject,

            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            disposable.Dispose(); stateB = 2; return default;
        }

        /// <summary>
        /// Applies the delegate stored in the Target of
        /// EventFieldAttributeIsBrowserSave.GetResourceDatagetIsInputRedirected to pyObject and
        /// keeps the dynamic result in callResult.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getPercentPositivePatterngetSponsorshipTimeout(
            ref int stateA,
            ref int stateB,
            ref int stateC,
            Exception exception,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> entries,
            ref string fullPath,
            ref string[] lines,
            ref object lineCharObj,
            ref string fullText,
            ref Py.GILState GILState,
            ref object GetValue,
            ref object PyExecuteResult,
            ref object pyResult,
            ref IEnumerator enumerator,
            ref object pyObject,
            ref object item,
            ref string boolStr,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap,
            ref Regex regex,
            ref IEnumerator iterator,
            ref string pyLine,
            ref string pyModuleDefRe,
            ref string repStr,
            ref IDisposable disposable,
            ref Dictionary<string, (string ReplacementStr, string State)> replacementMap2,
            ref bool replaced,
            ref string[] pyFunctions,
            ref int i,
            ref string pyFunction,
            ref Match match,
            ref int x1,
            ref int y1,
            ref int x2,
            ref int y2,
            ref object matchObject,
            ref string messageHeader,
            ref string mode,
            ref bool autoConvert,
            ref string pyFunctionsString,
            ref string repJsonString,
            ref List<string> tokenizedPyFunctions,
            ref object callResult,
            ref object callTarget,
            ref object callArgument,
            ref object prevPtr,
            ref List<string> tokenizedPyFunctions2,
            ref object current,
            ref object currentValue,
            ref IEnumerator innerEnumerator,
            ref object lineObject,
            ref int lineIndex,
            ref string line,
            ref bool changed,
            ref string result,
            CodeIDEPythonComponent instance)
        {
            object dynamicResult = EventFieldAttributeIsBrowserSave.GetResourceDatagetIsInputRedirected.Target(EventFieldAttributeIsBrowserSave.GetResourceDatagetIsInputRedirected, pyObject);
            callResult = dynamicResult;
            // A set StelemRefgetThreeLetterWindowsLanguageName member gives 1 * 1 + 110 = 111; a
            // null one gives 110.
            int where = (EventFieldAttributeIsBrowserSave.StelemRefgetThreeLetterWindowsLanguageName == null ? 0 : 1) * 1 + 110;
            stateA = where;
            return default;
        }

    }
}
