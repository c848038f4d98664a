/*
 * Holds the step bodies of a Grasshopper Python script component. Each step is a small static
 * method that takes ref nextBlock, exitKind and exitBlock, plus the shared locals of the routine
 * it belongs to. A step either writes nextBlock, usually as a flag times a stride plus a base
 * block number, or writes exitKind (sometimes with exitBlock) and returns a value; results come
 * back together with exitKind 0. Because every local is passed by ref, state such as foundInfo,
 * imports, locals or the GIL state lives in the calling routine and carries from one step to the
 * next. LambdaCache supplies small string and parameter predicates, and PyRuntimeInfo exposes
 * accessor pairs over its fields.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Python.Runtime;
using System.Collections;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using static GhostWriter.Properties.getParentWindowHandlegetKeySpec;

#nullable disable
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Returns true when text holds at least one non-whitespace character, and false for
            /// null, empty or whitespace-only text. Like every LambdaCache member that returns a
            /// value, it writes exitKind 0 and leaves nextBlock and exitBlock untouched.
            /// </summary>
            internal static bool IsNotBlank(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// TrimEnd removes every trailing carriage return, not just one, so "a\r\r" becomes
            /// "a". Leading characters and other trailing whitespace stay. A null text throws
            /// NullReferenceException.
            /// </summary>
            internal static string TrimCarriageReturn(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text.TrimEnd('\r');
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Strips leading and trailing whitespace of any kind, so "  x = 1\t" becomes "x = 1".
            /// A null text throws.
            /// </summary>
            internal static string TrimLine(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text.Trim();
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Writes the static partitionerSourceThreadPoolBoundHandleOverlapped with
            /// ControlThreadgetContextProperties. SelectSecondaryMode writes the same field with
            /// the other value, so whichever of the two runs last sets the field.
            /// </summary>
            internal static void SelectPrimaryMode(ref int nextBlock, ref int exitKind, ref int exitBlock)
            {
                partitionerSourceThreadPoolBoundHandleOverlapped = SetNumberOfFramesReflectionRestrictedMemberAccess.ControlThreadgetContextProperties;
                exitKind = 0;
            }

            /// <summary>
            /// Picks the next step instead of returning a value. nextBlock = num * 4 + 13, so a
            /// generic method definition leads to block 13 and any other method to 17. The returned
            /// bool is always default. A null method throws.
            /// </summary>
            internal static bool BranchOnGenericDefinition(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, MethodInfo method)
            {
                int num;
                if (method.IsGenericMethodDefinition)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                int num2 = num * 4 + 13;
                nextBlock = num2;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Passes text through unchanged, null included. IdentitySecond, IdentityThird and
            /// IdentityFourth do exactly the same.
            /// </summary>
            internal static string IdentityFirst(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Yields false for every method, so a filter built on it excludes all methods.
            /// RejectMethodAgain behaves identically.
            /// </summary>
            internal static bool RejectMethod(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, MethodInfo method)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            internal static string IdentitySecond(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Branches on the type of the first parameter. nextBlock = num * 2 + 15, giving 15
            /// when that parameter is int and 17 otherwise. A method with no parameters makes the
            /// [0] index throw IndexOutOfRangeException, so only methods with at least one
            /// parameter may reach this step.
            /// </summary>
            internal static bool BranchOnIntParameter(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, MethodInfo method)
            {
                int num;
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }

                int num2 = num * 2 + 15;
                nextBlock = num2;
                bool result = default;
                return result;
            }

            internal static string IdentityThird(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// True for output parameters. IsInputParameter and IsInputParameterAgain return the
            /// negation, so any parameter matches exactly one of the two groups, and a list splits
            /// into inputs and outputs with no overlap.
            /// </summary>
            internal static bool IsOutputParameter(ref int nextBlock, ref int exitKind, ref int exitBlock, SimpleXmlFormataddEventSourceCreated parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Same test as IsNotBlank: lines holding only whitespace count as blank, and null does
            /// too.
            /// </summary>
            internal static bool IsNotBlankLine(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                exitKind = 0;
                return result;
            }

            internal static bool IsInputParameter(ref int nextBlock, ref int exitKind, ref int exitBlock, SimpleXmlFormataddEventSourceCreated parameter)
            {
                bool result = !parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Same result as IsOutputParameter. A null parameter throws at the IsOutput read.
            /// </summary>
            internal static bool IsOutputParameterAgain(ref int nextBlock, ref int exitKind, ref int exitBlock, SimpleXmlFormataddEventSourceCreated parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Always false, like RejectMethod.
            /// </summary>
            internal static bool RejectMethodAgain(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, MethodInfo method)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            internal static string IdentityFourth(ref int nextBlock, ref int exitKind, ref int exitBlock, string text)
            {
                string result = text;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Stores a new LambdaCache in the static
            /// DeliverClientContextToServerContextgetResponseXmlElementName, replacing any earlier
            /// instance. It reports exitKind 2 rather than the 0 used by the members that return
            /// values.
            /// </summary>
            internal static void CreateInstance(ref int nextBlock, ref int exitKind, ref int exitBlock)
            {
                DeliverClientContextToServerContextgetResponseXmlElementName = new LambdaCache();
                exitKind = 2;
            }

            /// <summary>
            /// Counterpart of SelectPrimaryMode: writes the
            /// CMSUSAGEPATTERNMultiProducerMultiConsumerQueue value into the same shared static
            /// field.
            /// </summary>
            internal static void SelectSecondaryMode(ref int nextBlock, ref int exitKind, ref int exitBlock)
            {
                partitionerSourceThreadPoolBoundHandleOverlapped = SetNumberOfFramesReflectionRestrictedMemberAccess.CMSUSAGEPATTERNMultiProducerMultiConsumerQueue;
                exitKind = 0;
            }

            /// <summary>
            /// Same result as IsInputParameter: true whenever IsOutput is false.
            /// </summary>
            internal static bool IsInputParameterAgain(ref int nextBlock, ref int exitKind, ref int exitBlock, SimpleXmlFormataddEventSourceCreated parameter)
            {
                bool result = !parameter.IsOutput;
                exitKind = 0;
                return result;
            }
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Each SetSettingN/GetSettingN pair writes and reads one string field of info, and
            /// SetFlag/GetFlag do the same for the bool VoidCharArrayTypeInfo. The pairs are
            /// numbered by field, not by the order they are declared in. No setter validates its
            /// value, and a null info throws.
            /// </summary>
            internal static void SetSetting1(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.FileImportPathgetRequestedExecutionLevel = value;
                exitKind = 0;
            }

            internal static string GetSetting1(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.FileImportPathgetRequestedExecutionLevel;
                exitKind = 0;
                return result;
            }

            internal static string GetSetting2(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.IsModuleTrustedCredentialManagerAccess;
                exitKind = 0;
                return result;
            }

            internal static void SetSetting3(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.PinnableBufferCacheEventSourceAdjustmentRule = value;
                exitKind = 0;
            }

            internal static string GetSetting4(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.AccessControlModificationGetComponentManifest;
                exitKind = 0;
                return result;
            }

            internal static void SetFlag(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, bool value)
            {
                info.VoidCharArrayTypeInfo = value;
                exitKind = 0;
            }

            internal static void SetSetting2(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.IsModuleTrustedCredentialManagerAccess = value;
                exitKind = 0;
            }

            internal static void SetSetting4(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.AccessControlModificationGetComponentManifest = value;
                exitKind = 0;
            }

            internal static string GetSetting5(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.GetIntReplicator;
                exitKind = 0;
                return result;
            }

            internal static string GetSetting6(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.SparselyPopulatedArrayGetHashFromHandle;
                exitKind = 0;
                return result;
            }

            internal static string GetSetting7(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.getManifestFlagsNonCanonicalData;
                exitKind = 0;
                return result;
            }

            internal static bool GetFlag(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                bool result = info.VoidCharArrayTypeInfo;
                exitKind = 0;
                return result;
            }

            internal static void SetSetting6(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.SparselyPopulatedArrayGetHashFromHandle = value;
                exitKind = 0;
            }

            internal static void SetSetting8(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.CancellationTokengetCoClass = value;
                exitKind = 0;
            }

            internal static string GetSetting8(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.CancellationTokengetCoClass;
                exitKind = 0;
                return result;
            }

            internal static void SetSetting7(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.getManifestFlagsNonCanonicalData = value;
                exitKind = 0;
            }

            internal static string GetSetting9(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.ImpersonationQueryResultsetAsR;
                exitKind = 0;
                return result;
            }

            internal static string GetSetting3(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info)
            {
                string result = info.PinnableBufferCacheEventSourceAdjustmentRule;
                exitKind = 0;
                return result;
            }

            internal static void SetSetting5(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.GetIntReplicator = value;
                exitKind = 0;
            }

            internal static void SetSetting9(ref int nextBlock, ref int exitKind, ref int exitBlock, PyRuntimeInfo info, string value)
            {
                info.ImpersonationQueryResultsetAsR = value;
                exitKind = 0;
            }

            /// <summary>
            /// Runs getAccessTokenMaximumSize once, before the first use of any PyRuntimeInfo
            /// member. If it throws, every later use of the type fails with
            /// TypeInitializationException.
            /// </summary>
            static PyRuntimeInfo()
            {
                getAccessTokenMaximumSize();
            }
        }

        /// <summary>
        /// Chooses the step after the Python call from hasOutputs: nextBlock = num + 257, so 257
        /// when there are outputs and 258 when there are none. The long list of ref locals is the
        /// whole state of the solve routine, passed so that every step reads and updates the same
        /// variables.
        /// </summary>
        private static void BranchOnOutputFlag(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref object scratch, ref List<SimpleXmlFormataddEventSourceCreated> inputs, ref List<SimpleXmlFormataddEventSourceCreated> outputs, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo genericMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple itemTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int num;
            if (hasOutputs)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 257;
            nextBlock = num2;
        }

        /// <summary>
        /// Ends the module scan with exitKind 3 and exitBlock 605. The bool it returns is default.
        /// </summary>
        private static bool ExitModuleScan(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref string text, ref string line, ref HashSet<string> seen, ref Py.GILState gil, ref object scratch, ref object module, ref object modules, ref object item, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string name, ref IDisposable disposable, ref int index, ref string moduleName, ref bool found, ref string resolvedPath, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            exitBlock = 605;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Copies probedInfo into foundInfo and exits with kind 4 and block 504, returning default.
        /// The value reaches the caller later through ReturnFoundRuntimeInfo, which returns
        /// foundInfo with exitKind 0, so foundInfo must stay untouched by the steps in between.
        /// </summary>
        private static PyRuntimeInfo StoreFoundRuntimeInfo(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref bool found, ref List<string> candidates, ref string interpreterPath, ref object scratch, ref string[] lines, ref int index, ref string line, ref string directory, ref List<string> searchPaths, ref List<string> sitePaths, ref IEnumerator<string> pathEnumerator, ref string path, ref string candidate, ref PyRuntimeInfo probedInfo, ref string version, ref PyRuntimeInfo foundInfo, string requestedPath, CodeIDEPythonComponent component)
        {
            PyRuntimeInfo result = probedInfo;
            foundInfo = result;
            exitKind = 4;
            exitBlock = 504;
            PyRuntimeInfo result2 = default;
            return result2;
        }

        /// <summary>
        /// Writes the path built from info.PythonLib and info.VersionDll into combinedPath, then
        /// branches on File.Exists(dllPath). The result is 515 when that file exists and 516
        /// otherwise, including when dllPath is null or empty, for which File.Exists returns false.
        /// A null info throws before the check.
        /// </summary>
        private static PyRuntimeInfo CheckPythonDllExists(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string combinedPath, ref string libPath, ref Exception caught, ref string errorMessage, string executable, bool quiet)
        {
            string text = combinedPath = Path.Combine(info.PythonLib, info.VersionDll);
            int num;
            if (File.Exists(dllPath))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 515;
            nextBlock = num2;
            PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Waits at most 60000 ms, one minute, for the process. An exit within that time gives
        /// nextBlock 618 and a timeout gives 617. On a timeout this step leaves the process
        /// running.
        /// </summary>
        private static string WaitForProcessExit(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorOutput, CodeIDEPythonComponent component)
        {
            int num = (process.WaitForExit(60000) ? 1 : 0) * 1 + 617;
            nextBlock = num;
            string result = default;
            return result;
        }

        /// <summary>
        /// Leaves the path search with exitKind 4 and exitBlock 416, returning default.
        /// </summary>
        private static string ExitPathSearch(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref List<string> candidates, ref string root, ref string name, ref object scratch, ref string path, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            exitKind = 4;
            exitBlock = 416;
            string result = default;
            return result;
        }

        /// <summary>
        /// Disposes the object held in disposable and reports exitKind 2. A null disposable throws
        /// here, so it must be assigned before this step runs.
        /// </summary>
        private static string DisposeModuleEnumerator(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string resolved, ref IDisposable disposable)
        {
            disposable.Dispose();
            exitKind = 2;
            string result = default;
            return result;
        }

        /// <summary>
        /// Returns whatever foundInfo holds, which is null if no earlier step assigned it, together
        /// with exitKind 0.
        /// </summary>
        private static PyRuntimeInfo ReturnFoundRuntimeInfo(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref bool found, ref List<string> candidates, ref string interpreterPath, ref object scratch, ref string[] lines, ref int index, ref string line, ref string directory, ref List<string> searchPaths, ref List<string> sitePaths, ref IEnumerator<string> pathEnumerator, ref string path, ref string candidate, ref PyRuntimeInfo probedInfo, ref string version, ref PyRuntimeInfo foundInfo, string requestedPath, CodeIDEPythonComponent component)
        {
            PyRuntimeInfo result = foundInfo;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Releases the PyDict built as the locals of the Python call and writes exitKind 3. locals
        /// must be non-null by the time this step runs.
        /// </summary>
        private static void DisposeLocals(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref object scratch, ref List<SimpleXmlFormataddEventSourceCreated> inputs, ref List<SimpleXmlFormataddEventSourceCreated> outputs, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo genericMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple itemTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            locals.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Gives the caller null rather than an empty dictionary, with exitKind 0, so callers must
        /// test for null.
        /// </summary>
        private static Dictionary<string, object> ReturnNoValues(ref int nextBlock, ref int exitKind, ref int exitBlock, ref Dictionary<string, object> values, ref object scratch)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Maps the item count of EntryAssemblyArithmeticException to a block. num is 0 when the
        /// collection has items and -1 when it is empty, and num * -1 * 2 + 35 turns that into 35
        /// for a non-empty collection and 37 for an empty one.
        /// </summary>
        private static void BranchOnPendingItems(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, CodeIDEPythonComponent component)
        {
            int num = (component.EntryAssemblyArithmeticException.Count > 0 ? 1 : 0) - 1;
            int num2 = num * -1 * 2 + 35;
            nextBlock = num2;
        }

        /// <summary>
        /// Stores the exception in caught and its message in errorMessage, and clears runtimeInfo
        /// to null so no partial result is kept. It then exits with kind 4 and block 525. A null
        /// error throws at the Message read.
        /// </summary>
        private static PyRuntimeInfo HandleRuntimeProbeError(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtimeInfo, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string combinedPath, ref string libPath, ref Exception caught, ref string errorMessage, string executable, bool quiet)
        {
            Exception exception = caught = error;
            errorMessage = caught.Message;
            PyRuntimeInfo result = runtimeInfo = null;
            exitKind = 4;
            exitBlock = 525;
            PyRuntimeInfo result2 = default;
            return result2;
        }

        /// <summary>
        /// Calls ExactPropertyBindingFileDialogPermission with the component's own
        /// PEFileEvidenceFactorySourceValid value, then exits with kind 4 and block 674.
        /// </summary>
        private static bool RestoreAfterRead(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref int awaiterState, ref object scratch, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, GH_IReader reader, CodeIDEPythonComponent component)
        {
            component.ExactPropertyBindingFileDialogPermission(component.PEFileEvidenceFactorySourceValid);
            exitKind = 4;
            exitBlock = 674;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Compares EventCacheKeyGetKey with a string built from a zero-length char array, which is
        /// also kept in scratch. A different value leads to block 33 and an equal one to block 34,
        /// via num + 33.
        /// </summary>
        private static void BranchOnEmptyScript(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, CodeIDEPythonComponent component)
        {
            string eventCacheKeyGetKey = component.EventCacheKeyGetKey;
            char[] obj = new char[0];
            object obj2 = obj;
            scratch = obj2;
            int num;
            if (eventCacheKeyGetKey != new string(obj))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 33;
            nextBlock = num2;
        }

        /// <summary>
        /// Leaves the module search with exitKind 4 and exitBlock 381.
        /// </summary>
        private static string ExitModuleSearch(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string resolved, ref IDisposable disposable)
        {
            exitKind = 4;
            exitBlock = 381;
            string result = default;
            return result;
        }

        /// <summary>
        /// Runs BeforeSolveInstance first, then branches on the static pyRuntimeInfo: 233 when it
        /// is set and 234 while it is still null.
        /// </summary>
        private static void PrepareSolve(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            component.BeforeSolveInstance();
            int num;
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 233;
            nextBlock = num2;
        }

        /// <summary>
        /// Branches on pyRuntimeInfo.SysPath: null or empty gives 343, and any other text gives
        /// 342. pyRuntimeInfo must be non-null here or the read throws.
        /// </summary>
        private static void BranchOnSysPath(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, ref string message, ref SetNumberOfFramesReflectionRestrictedMemberAccess mode, ref DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            int num = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
            nextBlock = num;
        }

        /// <summary>
        /// Sets parsing to true and jumps straight to block 75. No other local changes.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> StartParsing(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref List<SimpleXmlFormataddEventSourceCreated> parameters, ref string script, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object module, ref object syntaxTree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string FileName, string ProcessName)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string value, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FileName, string ProcessName)> knownTypes, ref bool parsing, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object annotation, ref string parameterName, ref string accessMode, ref bool isOutput, ref string hint, ref string defaultValue, ref List<string> imports, ref object importNode, ref object importNames, ref object importName, ref object importTarget, ref List<string> packages, ref object body, ref object statement, ref IEnumerator statementEnumerator, ref object statementItem, ref int statementIndex, ref string moduleName, ref bool hasImports, ref string source, CodeIDEPythonComponent component)
        {
            bool flag = (parsing = true);
            nextBlock = 75;
            List<SimpleXmlFormataddEventSourceCreated> result = default;
            return result;
        }

        /// <summary>
        /// Ends the solve routine with exitKind 3 and has no other effect.
        /// </summary>
        private static void ExitSolve(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref object scratch, ref List<SimpleXmlFormataddEventSourceCreated> inputs, ref List<SimpleXmlFormataddEventSourceCreated> outputs, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo genericMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex, ref bool hasOutputs, ref PyTuple resultTuple, ref PyObject pyResult, ref PyTuple itemTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Builds the file name from GetComponentIdentifier plus a three-character suffix whose
        /// chars come from XOR of constant pairs, and stores it in fileName. It then joins the name
        /// onto GetScriptFolderPath with Path.Combine. The char array is also left in scratch.
        /// </summary>
        private static string GetScriptFilePath(ref int nextBlock, ref int exitKind, ref int exitBlock, ref object scratch, ref string fileName, CodeIDEPythonComponent component)
        {
            string getComponentIdentifier = component.GetComponentIdentifier;
            char[] obj = new char[3] { (char)(4u ^ 0x2Au), (char)(98u ^ 0x12u), (char)(110u ^ 0x17u) };
            object obj2 = obj;
            scratch = obj2;
            string text = getComponentIdentifier + new string(obj);
            fileName = text;
            string result = Path.Combine(component.GetScriptFolderPath(), fileName);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Unregisters the component's last input parameter, the ^1 index, so each run shrinks
        /// Input by one. nextBlock is 189 while Input.Count still exceeds inputs.Count and 191 once
        /// it does not. With 5 registered inputs and 3 parsed, one run leaves 4 &gt; 3 and gives
        /// 189, and the next leaves 3 and gives 191. An empty Input list throws at the ^1 index.
        /// </summary>
        private static void RemoveLastInputParameter(ref int nextBlock, ref int exitKind, ref int exitBlock, ref List<SimpleXmlFormataddEventSourceCreated> inputs, ref List<SimpleXmlFormataddEventSourceCreated> outputs, ref int index, ref int count, ref Type parameterType, ref IGH_Param existing, ref IGH_Param created, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param createdOutput, ref object scratch, CodeIDEPythonComponent component)
        {
            component.Params.UnregisterInputParameter(component.Params.Input[^1], true);
            int num = ((component.Params.Input.Count > inputs.Count) ? 1 : 0) * (-2) + 191;
            nextBlock = num;
        }

        /// <summary>
        /// Starts a new imports list, discarding any earlier one, then branches on the static
        /// TagRequestRefuse: 93 when it is null and 94 otherwise.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> StartImportList(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref List<SimpleXmlFormataddEventSourceCreated> parameters, ref string script, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object module, ref object syntaxTree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string FileName, string ProcessName)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string value, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FileName, string ProcessName)> knownTypes, ref bool parsing, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object annotation, ref string parameterName, ref string accessMode, ref bool isOutput, ref string hint, ref string defaultValue, ref List<string> imports, ref object importNode, ref object importNames, ref object importName, ref object importTarget, ref List<string> packages, ref object body, ref object statement, ref IEnumerator statementEnumerator, ref object statementItem, ref int statementIndex, ref string moduleName, ref bool hasImports, ref string source, CodeIDEPythonComponent component)
        {
            List<string> list = (imports = new List<string>());
            int num;
            if (CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.TagRequestRefuse == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 93;
            nextBlock = num2;
            List<SimpleXmlFormataddEventSourceCreated> result = default;
            return result;
        }

        /// <summary>
        /// Branches on the static getGenericParameterAttributesICompatibleFrameworksMetadataEntry
        /// through num * 5 + 222, giving 222 while it is null and 227 once it is set.
        /// </summary>
        private static void BranchOnCachedModule(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            int num;
            if (getGenericParameterAttributesICompatibleFrameworksMetadataEntry == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 5 + 222;
            nextBlock = num2;
        }

        /// <summary>
        /// Casts the current enumerator item to ProcessModule, so the enumerator must yield process
        /// modules or the cast throws InvalidCastException. A null or empty FileName gives block
        /// 435, and a non-empty one gives 429.
        /// </summary>
        private static string ReadModuleFileName(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string fileName, ref string moduleName, ref string directory, ref string home, ref string version, ref string resolved, ref IDisposable disposable)
        {
            string text = (fileName = ((ProcessModule)moduleEnumerator.Current).FileName);
            int num = (string.IsNullOrEmpty(fileName) ? 1 : 0) * 6 + 429;
            nextBlock = num;
            string result = default;
            return result;
        }

        /// <summary>
        /// Stores the current statement in statementItem, then branches on the static
        /// EncodingInfoGetSerialNumber: 158 when it is null and 159 otherwise.
        /// </summary>
        private static List<SimpleXmlFormataddEventSourceCreated> ReadNextStatement(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref List<SimpleXmlFormataddEventSourceCreated> parameters, ref string script, ref string[] lines, ref object scratch, ref string line, ref Py.GILState gil, ref object module, ref object syntaxTree, ref object nodes, ref IEnumerator nodeEnumerator, ref object node, ref object target, ref string name, ref Dictionary<string, (string FileName, string ProcessName)> aliases, ref Regex pattern, ref IEnumerator matchEnumerator, ref string value, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string FileName, string ProcessName)> knownTypes, ref bool parsing, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int lineIndex, ref int lineCount, ref object annotation, ref string parameterName, ref string accessMode, ref bool isOutput, ref string hint, ref string defaultValue, ref List<string> imports, ref object importNode, ref object importNames, ref object importName, ref object importTarget, ref List<string> packages, ref object body, ref object statement, ref IEnumerator statementEnumerator, ref object statementItem, ref int statementIndex, ref string moduleName, ref bool hasImports, ref string source, CodeIDEPythonComponent component)
        {
            object current = (statementItem = statementEnumerator.Current);
            int num;
            if (CodeIDEPythonComponent.SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.EncodingInfoGetSerialNumber == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 158;
            nextBlock = num2;
            List<SimpleXmlFormataddEventSourceCreated> result = default;
            return result;
        }

        /// <summary>
        /// Fills interpreterPath from getDeclaredPropertiesSecureString and branches on it: null or
        /// empty leads to 482, and a non-empty path leads to 481.
        /// </summary>
        private static PyRuntimeInfo ReadInterpreterPath(ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error, ref bool found, ref List<string> candidates, ref string interpreterPath, ref object scratch, ref string[] lines, ref int index, ref string line, ref string directory, ref List<string> searchPaths, ref List<string> sitePaths, ref IEnumerator<string> pathEnumerator, ref string path, ref string candidate, ref PyRuntimeInfo probedInfo, ref string version, ref PyRuntimeInfo foundInfo, string requestedPath, CodeIDEPythonComponent component)
        {
            string text = (interpreterPath = getDeclaredPropertiesSecureString());
            int num = (string.IsNullOrEmpty(interpreterPath) ? 1 : 0) * 1 + 481;
            nextBlock = num;
            PyRuntimeInfo result = default;
            return result;
        }
    }
}
