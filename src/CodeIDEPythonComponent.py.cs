using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Always sets step to 3 and returns null; no list is built here, so callers must handle a
        /// null result.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> GetRandomizedEqualityComparerHashAlgorithm(ref int state, ref int step, ref int jump, Exception exception,
            ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object obj1, ref string line,
            ref Py.GILState gil, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string name,
            ref Dictionary<string, (string, string)> map1, ref Regex regex, ref IEnumerator enumerator2, ref string text2, ref string text3, ref string text4,
            ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int index1, ref string text5,
            ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object obj7, ref string text6, ref string text7, ref bool flag2,
            ref string text8, ref string text9, ref List<string> list1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> list2,
            ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int index6, ref string text10, ref bool flag3, ref string text11,
            CodeIDEPythonComponent component)
        {
            step = 3;
            return null;
        }

        private static void UseUserOverrideIClientFormatterSink(ref int state, ref int step, ref int jump, Exception exception, ref object target,
            ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs,
            ref object[] arguments1, ref int count1, ref int count2, ref object obj1, ref Type type1, ref object obj2, ref MethodInfo method1, ref object[] arguments2,
            ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil,
            ref List<PyObject> pyItems, ref PyDict locals, ref int count3, ref bool flag, ref PyTuple tuple1, ref PyObject pyValue, ref PyTuple tuple2,
            ref int outputIndex, ref int itemIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // 0 when pyValue is an instance of the checked type, 1 when not.
            int notInstance;
            if (pyValue.IsInstance(RegisterWellKnownClientTypeCurrency))
                notInstance = 0;
            else
                notInstance = 1;
            // Picks the next state: 256 for an instance, 265 (256 + 9) otherwise.
            int x = notInstance * 9 + 256;
            state = x;
        }

        private static void AuditRuleFactoryAuthentication(ref int state, ref int step, ref int jump, Exception exception, ref object target,
            ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs,
            ref object[] arguments1, ref int count1, ref int count2, ref object obj1, ref Type type1, ref object obj2, ref MethodInfo method1, ref object[] arguments2,
            ref MethodInfo method2, ref object obj3, ref Type type2, ref object obj4, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gil,
            ref List<PyObject> pyItems, ref PyDict locals, ref int count3, ref bool flag, ref PyTuple tuple1, ref PyObject pyValue, ref PyTuple tuple2,
            ref int outputIndex, ref int itemIndex, ref PyObject pyResult, ref PythonException pythonException, ref Exception error,
            CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Hands the Python result for this item index to the component's output handling
            // before the jump.
            component.ResourceManagerMediatorgetResolvedAssemblies(access, itemIndex, pyResult);
            step = 4;
            // Step 4 together with jump 262 choose where the caller continues next.
            jump = 262;
        }

        /// <summary>
        /// The answer comes back through isEqual, not the return value, which is always false.
        /// </summary>
        private static bool GetCustomPropertyProcessMessageFinish(ref int state, ref int step, ref int jump, Exception exception, ref StringComparison comparison, ref bool isEqual, string left, string right)
        {
            bool equal;
            {
                // Case-insensitive ordinal compare, so "Python" and "python" count as equal; the
                // comparison argument passed in is not used.
                if (string.Equals(left, right, StringComparison.OrdinalIgnoreCase))
                    equal = true;
                else
                    equal = false;
                isEqual = equal;

                step = 1;
                jump = 790;
            }
            return false;
        }
#endif

        private sealed partial class MaxSizegetIsIn
        {
            private static void StaticArrayInitTypeSizeSizedArray(ref int state, ref int step, ref int jump, MaxSizegetIsIn holder, string output)
            {
                holder.getOutputEncodingErrorReportUrl = output;
                step = 0;
            }

            private static string GetUnicodeSymDocumentType(ref int state, ref int step, ref int jump, MaxSizegetIsIn holder)
            {
                string fault = holder.FailuregetFaultActor;
                // Reading the fault sets step 0, like the other accessors.
                step = 0;
                return fault;
            }

            private static string JaggedlpvarValue(ref int state, ref int step, ref int jump, MaxSizegetIsIn holder)
            {
                string output = holder.getOutputEncodingErrorReportUrl;
                step = 0;
                return output;
            }

            private static void CancelgetLocalDateTime(ref int state, ref int step, ref int jump, MaxSizegetIsIn holder, string fault)
            {
                holder.FailuregetFaultActor = fault;
                step = 0;
            }

            /// <summary>
            /// Runs once, before the first use of the class.
            /// </summary>
            static MaxSizegetIsIn() => ClassEventHandle();
        }

        private sealed partial class MoveDXDSN
        {
            private static PyRuntimeInfo RandomNumberGeneratorICustomAttributeProvider(ref int state, ref int step, ref int jump, MoveDXDSN holder)
            {
                PyRuntimeInfo runtime = holder.GetByIndexOpCodes;
                step = 0;
                return runtime;
            }

            private static Tuple<GH_RuntimeMessageLevel, string> GetMachineStoreForAssemblyCurrentlyExecutingTaskCount(ref int state, ref int step, ref int jump, MoveDXDSN holder)
            {
                Tuple<GH_RuntimeMessageLevel, string> message = holder.getScopeHex;
                step = 0;
                return message;
            }

            /// <summary>
            /// Runs once, before the first use of the class.
            /// </summary>
            static MoveDXDSN() => GetUIntDefaultBinder();
        }

        [Serializable]
        private sealed partial class FilterTypeNameLdindU
        {
            /// <summary>
            /// Requires at least two parameters, with the second of a generic type; otherwise
            /// GetParameters()[1] or GetGenericTypeDefinition throws.
            /// </summary>
            private static bool ResourceManagerSoapNcName(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                // True only for List<T> itself; a subclass of List<T> or another generic
                // collection gives false.
                bool isList = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                step = 0;
                return isList;
            }

            private static bool CheckSubTreePermissionIIDIEnumSTORECATEGORYINSTANCE(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                // Needs at least one parameter; an exact int match, so long or a nullable int
                // gives false.
                bool isInt = method.GetParameters()[0].ParameterType == typeof(int);
                step = 0;
                return isInt;
            }

            private static bool TAIWANLUNISOLARMemberTypes(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                // Result goes out through state; the returned bool is always false.
                int notGeneric;
                if (method.IsGenericMethodDefinition == false)
                    notGeneric = 1;
                else
                    notGeneric = 0;
                // State 12 for a non-generic method, 8 for a generic method definition.
                int x = notGeneric * 4 + 8;
                state = x;
                bool result = false;
                return result;
            }

            private static string SupportsDaylightSavingTimeGenericMethodInfo(ref int state, ref int step, ref int jump, ref object buffer, string text)
            {
                // Each delimiter is one char built from a constant XOR; the text is wrapped as
                // open + text + close.
                char[] openChars = new char[1] { (char)(188 ^ 158) };
                buffer = openChars;
                string open = new string(openChars);
                string strValue = text;
                char[] closeChars = new char[1] { (char)(117 ^ 87) };
                buffer = closeChars;
                string close = new string(closeChars);
                step = 0;

                // A null text still works, since concatenation treats null as empty.
                return open + strValue + close;
            }

            private static string AssemblyReferenceEntryISecurableChannel(ref int state, ref int step, ref int jump, PyRuntimeInfo runtimeInfo)
            {
                string valuePyVersion = runtimeInfo.PythonVersion;
                step = 0;
                return valuePyVersion;
            }

            private static bool CLRIKeyValuePairImplgetIsFieldDef(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                bool isMeth = false;
                step = 0;
                return isMeth;
            }

            private static bool HideBySigThreadingModel(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                int notGeneric;
                // Needs at least two parameters, or the index throws.
                if (method.GetParameters()[1].ParameterType.IsGenericType == false)
                    notGeneric = 1;
                else
                    notGeneric = 0;
                // State 12 when the second parameter is not generic, 11 when it is.
                int x = notGeneric * 1 + 11;
                state = x;
                bool result = false;
                return result;
            }

            private static bool getTypeContractsAreForMinor(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                bool result = false;
                step = 0;
                return result;
            }

            private static bool DoubleArraySoapPositiveInteger(ref int state, ref int step, ref int jump, string value)
            {
                // Null, empty and whitespace-only values all count as no text.
                bool hasText = !string.IsNullOrWhiteSpace(value);
                step = 0;
                return hasText;
            }

            private static bool LSATRANSLATEDSIDParseRecord(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                int hasTwoParameters;
                // Result goes out through state; the returned bool is always false.
                if (method.GetParameters().Length == 2 != false)
                    hasTwoParameters = 1;
                else
                    hasTwoParameters = 0;
                // Two parameters give (1 - 1) * -1 * 3 + 9 = 9; any other count gives (0 - 1) * -1
                // * 3 + 9 = 12.
                int x = (hasTwoParameters + -1) * -1 * 3 + 9;
                state = x;
                bool result = false;
                return result;
            }

            private static bool RuntimeMEMBERIDNIL(ref int state, ref int step, ref int jump, ParamInfo value)
            {
                bool isOutput = value.IsOutput;
                step = 0;
                return isOutput;
            }

            private static bool DivideRtFieldInfo(ref int state, ref int step, ref int jump, ref object tag, MethodInfo method)
            {
                int notInt;
                // Needs at least one parameter, or the index throws.
                if (method.GetParameters()[0].ParameterType == typeof(int))
                    notInt = 0;
                else
                    notInt = 1;
                // State 10 when the first parameter is int, 12 otherwise.
                int x = notInt * 2 + 10;
                state = x;
                bool result = false;
                return result;
            }

            private static Version FUNCFLAGFREQUESTEDITgetSafeFileHandle(ref int state, ref int step, ref int jump, RuntimeCandidate<PyRuntimeInfo, Version> obj)
            {
                Version version = obj.Version;
                step = 0;
                return version;
            }

            private static string PeekCharExecutionContext(ref int state, ref int step, ref int jump, string value)
            {
                string result = value;
                step = 0;
                return result;
            }

            private static RuntimeCandidate<PyRuntimeInfo, Version> HEBREWGetUnmanagedThunkForManagedMethodPtr(ref int state, ref int step, ref int jump, ref Version file, PyRuntimeInfo runtimeInfo)
            {
                // Pairs the runtime with its parsed version. "3.10.4" parses; text such as
                // "3.12.0rc1" or "" does not and leaves the version null, so later compares must
                // check for null.
                var obj = new RuntimeCandidate<PyRuntimeInfo, Version>(runtimeInfo, Version.TryParse(runtimeInfo.PythonVersion, out file) ? file : null);
                step = 0;
                return obj;
            }

            private static PyRuntimeInfo EnsureSufficientExecutionStackRuntimeFieldInfoStub(ref int state, ref int step, ref int jump, RuntimeCandidate<PyRuntimeInfo, Version> pyVersion)
            {
                PyRuntimeInfo runtimeInfo = pyVersion.Runtime;
                step = 0;
                return runtimeInfo;
            }

            private static string InitialCountgetCharUnknownHigh(ref int state, ref int step, ref int jump, string decLit)
            {
                string result = decLit;
                step = 0;
                return result;
            }

            private static string getASCIIsetRenewOnCallTime(ref int state, ref int step, ref int jump, string value)
            {
                string result = value;
                step = 0;
                return result;
            }

            private static void CommonApplicationDataGetEncoder(ref int state, ref int step, ref int jump)
            {
                // Sets up the single shared instance; step 2 moves on from this setup.
                FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage = new FilterTypeNameLdindU();
                step = 2;
            }

            private static string HeadersRemotingAssert(ref int state, ref int step, ref int jump, string location)
            {
                string value = location;
                step = 0;
                return value;
            }

            private static bool ContinuationTaskFromResultTaskAssemblySignatureKeyAttribute(ref int state, ref int step, ref int jump, string streamValue)
            {
                bool hasText = !string.IsNullOrWhiteSpace(streamValue);
                step = 0;
                return hasText;
            }

            private static bool getDomainManagerArgsIsArray(ref int state, ref int step, ref int jump, ParamInfo value)
            {
                // The inverse of IsOutput, so every parameter counts as exactly one of input or
                // output.
                bool isInput = !value.IsOutput;
                step = 0;
                return isInput;
            }

            private static string getYearlpstrSchema(ref int state, ref int step, ref int jump, string value)
            {
                // Throws on a null value; trims whitespace at both ends.
                string trimmed = value.Trim();
                step = 0;
                return trimmed;
            }

            private static string RevisionVersionDefaultString(ref int state, ref int step, ref int jump, string fuNameStr)
            {
                string result = fuNameStr;
                step = 0;
                return result;
            }

            private static string getAsCyNonCanonicalData(ref int state, ref int step, ref int jump, string value)
            {
                // Strips only trailing carriage returns, e.g. "abc\r\r" becomes "abc", so lines
                // split on '\n' from CRLF text lose the '\r'.
                string trimmed = value.TrimEnd(new char[] { '\r' });
                step = 0;
                return trimmed;
            }

            private static string LessThanTypeLibVarFlags(ref int state, ref int step, ref int jump, string sysTypeName)
            {
                string value = sysTypeName;
                step = 0;
                return value;
            }
        }
    }
}
