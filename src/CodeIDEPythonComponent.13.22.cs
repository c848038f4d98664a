using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Security.AccessControl;
using System.IO;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Runtime.Versioning;
using System.Linq;
using System.Resources;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;

using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using Microsoft.Win32;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its PyRuntimeInfo part (a repeat of the kept one in
        // src/CodeIDEPythonComponent.PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        private static List<EntityRef> getProviderTypegetIsMailNewsDisplay(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<EntityRef> entities, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gilState, ref object module, ref object memberNames, ref object memberName, ref IEnumerator memberEnumerator, ref object member, ref object memberDoc, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex signatureRegex, ref IEnumerator matchEnumerator, ref string strippedDeclaringType, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string LocalName, string Code)> aliases, ref bool hasAliases, ref string[] aliasLines, ref int aliasIndex, ref string aliasLine, ref Match aliasMatch, ref int lineCount, ref int rangeStart, ref int rangeEnd, ref int lineIndex, ref object value, ref string prefix, ref string suffix, ref bool isCallable, ref string name, ref string typeName, ref List<string> collection, ref object first, ref object second, ref object third, ref object fourth, ref List<string> list, ref object item, ref object itemName, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemCount, ref string itemText, ref bool isModule, ref string text, CodeIDEPythonComponent self)
        {
            // Picks the next state from the line scan. While lineIndex is below lineCount it
            // resumes at 92 (1 * -10 + 102), otherwise at 102. For example, lineIndex 3 of
            // lineCount 5 gives 92, and lineIndex 5 gives 102.
            resumePoint = ((lineIndex < lineCount) ? 1 : 0) * -10 + 102;
            return null;
        }

        private static string CreateDefaultTypeInfoHaveHour(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Process process, ref object state, ref Regex regex, ref IEnumerator enumerator, ref string typedName, ref string firstValue, ref string secondValue, ref IDisposable disposable)
        {
            process = Process.GetCurrentProcess();
            resumePoint = 625;
            return null;
        }

        private static bool ValueListUserApplicationTrusts(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref object syncObject, ref Match match, ref Version version, string dllVersion)
        {
            bool result = false;
            exitPoint = 0;
            return result;
        }

        private static bool NetworkSidObjectUser(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyBounds, ref object boundsValue, ref BoundingBox previewBox, ref object modulesPath, ref bool hasBounds, ref BoundingBox boundingBox, CodeIDEPythonComponent self)
        {
            // Stores the cached result field into pyResult before testing it. A non-null value
            // continues at 427, and null continues at 426.
            resumePoint = (((pyResult = self.SEPHourSuffFieldBuilder) != null) ? 1 : 0) * 1 + 426;
            return false;
        }

        private static void DsaKeyValueSparseFile(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref string previousText, ref bool changed, ref string currentText, CodeIDEPythonComponent self)
        {
            // An ordinal comparison, so a change in case counts as a difference. Changed text
            // resumes at 421, and identical text resumes at 420.
            resumePoint = ((!string.Equals(currentText = self.TrySetExceptionRegisterActivatedServiceType(), self.ManifestEnvelopeMarshal, StringComparison.Ordinal)) ? 1 : 0) * 1 + 420;
        }

        private static bool GetSequencePointsIRuntimeMethodInfo(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyBounds, ref object boundsValue, ref BoundingBox previewBox, ref object modulesPath, ref bool hasBounds, ref BoundingBox boundingBox, CodeIDEPythonComponent self)
        {
            // A missing bounds object continues at 435. A present one continues at 434 to read it.
            resumePoint = ((pyBounds == null) ? 1 : 0) * 1 + 434;
            return false;
        }

        private static List<string> MaximumAllowedFailureKind(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<string> paths, ref bool found, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string candidate, ref string fileName, ref string fullPath)
        {
            // A candidate already in paths resumes at 735 and is not added twice. A new one
            // resumes at 734.
            resumePoint = ((paths.Contains(candidate)) ? 1 : 0) * 1 + 734;
            return null;
        }

        private static void CMSHASHTRANSFORMCatchType(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Py.GILState gilState, CodeIDEPythonComponent self)
        {
            exitPoint = 4;
        }

        private static void OperationCanceledExceptionSharedState(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Py.GILState gilState, CodeIDEPythonComponent self)
        {
            exitPoint = 0;
        }

        private static void MyDocumentsGetMethodInfo(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Task task, ref object awaiterState, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception caught, ref Exception lastError, ref string message, CodeIDEPythonComponent self)
        {
            // The same exception is kept both as the caught value and as the last error. This lets
            // the step at 242 report it after the handler ends.
            lastError = (caught = exception);
            resumePoint = 242;
        }

        private static bool LdelemITransliteratedFrench(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref string source, ref string moduleName, ref HashSet<string> seenNames, ref Py.GILState gilState, ref object lockObject, ref object module, ref object names, ref object name, ref IEnumerator nameEnumerator, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref string memberText, ref IDisposable disposable, ref int index, ref string prefix, ref bool isValid, ref string text, CodeIDEPythonComponent self)
        {
            resumePoint = 339;
            return false;
        }

        private static bool RemoveNamedPermissionSetContravariant(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyBounds, ref object boundsValue, ref BoundingBox previewBox, ref object modulesPath, ref bool hasBounds, ref BoundingBox boundingBox, CodeIDEPythonComponent self)
        {
            pyResult = null;
            // pyResult is cleared first, so this step always continues at 426.
            resumePoint = ((pyResult != null) ? 1 : 0) * 1 + 426;
            return false;
        }

        private static void StringToHStringgetResolvedAssemblies(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref object lockObject, CodeIDEPythonComponent self)
        {
            // A set flag resumes at 37, and a cleared one at 36.
            resumePoint = ((self.DynamicScopeINVOCATIONFLAGS ? 1 : 0) * 1 + 36);
        }

        private static string GetSourcesOaepSHA(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref object lockObject, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent self)
        {
            // Waits at most 60000 ms, which is 60 seconds, for the process. If it exits in time
            // the next state is 394, and a timeout leads to 393.
            resumePoint = ((process.WaitForExit(60000) ? 1 : 0) * 1 + 393);
            return null;
        }

        private static void WaitingForActivationIncludeInstalled(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref getLeaseManagerPollTimeUIFamilyCodePage runtimeState, ref object lockObject, CodeIDEPythonComponent self)
        {
            // Python.NET reads Runtime.PythonDLL when the engine starts, so the DLL path has to be
            // assigned before initialization. Setting it afterwards has no effect on the runtime
            // that is already loaded.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime resumes at 574 (1 * 4 + 570), and an installed one resumes at
            // 570.
            resumePoint = ((pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 570);
        }

        private static List<EntityRef> getIsCancellationRequestedgetIsReEntrant(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<EntityRef> entities, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gilState, ref object module, ref object memberNames, ref object memberName, ref IEnumerator memberEnumerator, ref object member, ref object memberDoc, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex signatureRegex, ref IEnumerator matchEnumerator, ref string strippedDeclaringType, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string LocalName, string Code)> aliases, ref bool hasAliases, ref string[] aliasLines, ref int aliasIndex, ref string aliasLine, ref Match aliasMatch, ref int lineCount, ref int rangeStart, ref int rangeEnd, ref int lineIndex, ref object value, ref string prefix, ref string suffix, ref bool isCallable, ref string name, ref string typeName, ref List<string> collection, ref object first, ref object second, ref object third, ref object fourth, ref List<string> list, ref object item, ref object itemName, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemCount, ref string itemText, ref bool isModule, ref string text, CodeIDEPythonComponent self)
        {
            exitPoint = 3;
            return null;
        }

        private static void EndBufferedArrayReturnTypeCustomAttributes(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref string previousText, ref bool changed, ref string currentText, CodeIDEPythonComponent self)
        {
            // An unchanged state continues at 419, and a change continues at 418.
            resumePoint = ((!changed) ? 1 : 0) * 1 + 418;
        }

        private static List<EntityRef> NULLPUBLICKEYTOKENgetUserQuota(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<EntityRef> entities, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gilState, ref object module, ref object memberNames, ref object memberName, ref IEnumerator memberEnumerator, ref object member, ref object memberDoc, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex signatureRegex, ref IEnumerator matchEnumerator, ref string strippedDeclaringType, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string LocalName, string Code)> aliases, ref bool hasAliases, ref string[] aliasLines, ref int aliasIndex, ref string aliasLine, ref Match aliasMatch, ref int lineCount, ref int rangeStart, ref int rangeEnd, ref int lineIndex, ref object value, ref string prefix, ref string suffix, ref bool isCallable, ref string name, ref string typeName, ref List<string> collection, ref object first, ref object second, ref object third, ref object fourth, ref List<string> list, ref object item, ref object itemName, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemCount, ref string itemText, ref bool isModule, ref string text, CodeIDEPythonComponent self)
        {
            // The enumerator's resources are released before leaving through exit 3.
            disposable.Dispose();
            exitPoint = 3;
            return null;
        }

        private static void ValueFixupMayFail(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> target, CodeIDEPythonComponent self)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = enumerator.Current;
            target = current;
            self.AddRuntimeMessage(target.Item1, target.Item2);
            // Current is read before MoveNext advances the enumerator. Messages are therefore
            // added in list order. More items send the loop back to 306 (1 * -2 + 308), and an
            // exhausted list resumes at 308.
            resumePoint = ((enumerator.MoveNext() ? 1 : 0) * -2 + 308);
        }

        private static List<PyRuntimeInfo> DNdBleUn(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref bool valid, ref List<PyRuntimeInfo> returnList, ref List<string>.Enumerator pathEnumerator, ref string pathName, ref string exeFile, ref PyRuntimeInfo runtimeInfo, ref string versionText, CodeIDEPythonComponent self)
        {
            // A further path goes back to 583 (1 * -4 + 587), and the end of the list continues at
            // 587. An empty list goes straight to 587.
            resumePoint = ((pathEnumerator.MoveNext() ? 1 : 0) * -4 + 587);
            return null;
        }

        private static void EnumSubcategoriesNtlmAuthenticationSid(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref object lockObject, ref List<EntityRef> inputRefs, ref List<EntityRef> outputRefs, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object inputValue, ref Type inputType, ref object inputTarget, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] treeArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int inputIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int finallyDepth, ref int finallyState, ref PyObject pyFunction, ref PythonException pythonException, ref Exception lastException, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            // A missing input is passed as Python None rather than skipped. This keeps the
            // positional argument count equal to the input count, so the script's parameters stay
            // aligned.
            pyArgs.Add(hasValue ? inputValues[inputIndex].ToPython() : PyObject.None);
            resumePoint = 270;
        }

        private static string KeyContainerPermissionAccessEntryEnumeratorLoggingLevels(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Process process, ref object state, ref Regex regex, ref IEnumerator enumerator, ref string typedName, ref string reference, ref string currentPredicate, ref string nullValue, ref string activeValue, ref string typeName, ref IDisposable disposable)
        {
            // The enumerator's resources are released before leaving through exit 3.
            disposable.Dispose();
            exitPoint = 3;
            return null;
        }

        private static List<EntityRef> DeclaringTypeITypeLib(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<EntityRef> entities, ref string source, ref string[] sourceLines, ref object lockObject, ref string moduleName, ref Py.GILState gilState, ref object module, ref object memberNames, ref object memberName, ref IEnumerator memberEnumerator, ref object member, ref object memberDoc, ref string docText, ref Dictionary<string, (string, string)> signatures, ref Regex signatureRegex, ref IEnumerator matchEnumerator, ref string strippedDeclaringType, ref string firstValue, ref string secondValue, ref IDisposable disposable, ref Dictionary<string, (string LocalName, string Code)> aliases, ref bool hasAliases, ref string[] aliasLines, ref int aliasIndex, ref string aliasLine, ref Match aliasMatch, ref int lineCount, ref int rangeStart, ref int rangeEnd, ref int lineIndex, ref object value, ref string prefix, ref string suffix, ref bool isCallable, ref string name, ref string typeName, ref List<string> collection, ref object first, ref object second, ref object third, ref object fourth, ref List<string> list, ref object item, ref object itemName, ref IEnumerator itemEnumerator, ref object itemValue, ref int itemCount, ref string itemText, ref bool isModule, ref string text, CodeIDEPythonComponent self)
        {
            // Dictionary.Add throws ArgumentException when the same alias key appears twice. A
            // repeated first group in the alias lines therefore ends the scan through the
            // exception path.
            aliases.Add(aliasMatch.Groups[1].Value, new ValueTuple<string, string>(aliasMatch.Groups[2].Value, aliasMatch.Groups[3].Value));
            // The loop continues at 80 (1 * -7 + 87) while lines remain, and moves on to 87 after
            // the last one. An empty alias array still runs this step once, because the index is
            // incremented before it is compared.
            resumePoint = ((++aliasIndex < aliasLines.Length) ? 1 : 0) * -7 + 87;
            return null;
        }

        private static void getBaseTypeNativeName(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref string script, ref string scriptName, ref Py.GILState gilState, ref object lockObject, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pyResult, ref Exception caught, CodeIDEPythonComponent self)
        {
            resumePoint = 486;
        }

        private static void SubcategoryGetDecimal(ref int resumePoint, ref int exitPoint, ref int handlerPoint, CodeIDEPythonComponent self)
        {
            // The three Python handles are disposed in a fixed order. The first null handle ends
            // the step at 476, 477 or 478, and any handles after it are left assigned.
            PyObject pyObject = self.getIsVisiblegetVersionCompatibility;
            if (pyObject == null)
            {
                resumePoint = 476;
                return;
            }
            pyObject.Dispose();
            PyObject pyObject2 = self.CCMPWCDECLgetOptionalPermissions;
            if (pyObject2 == null)
            {
                resumePoint = 477;
                return;
            }
            pyObject2.Dispose();
            PyObject pyObject3 = self.SEPHourSuffFieldBuilder;
            if (pyObject3 == null)
            {
                resumePoint = 478;
                return;
            }
            pyObject3.Dispose();
            // All three fields are cleared together, and only after every handle was non-null and
            // disposed. Clearing them stops a later pass from disposing the same objects a second
            // time.
            self.getIsVisiblegetVersionCompatibility = (self.CCMPWCDECLgetOptionalPermissions = (self.SEPHourSuffFieldBuilder = null));
            exitPoint = 0;
        }

        private static void SometimesTokenListCount(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref List<EntityRef> inputRefs, ref List<EntityRef> outputRefs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param mappedInput, ref int outputIndex, ref int refIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param mappedOutput, ref object lockObject, CodeIDEPythonComponent self)
        {
            // The ref index is incremented before the comparison. While it is below the count,
            // control returns to 215 (1 * -9 + 224), and it finishes at 224.
            resumePoint = ((++refIndex < self.getIsGenericMethodBackgroundYellow.Count) ? 1 : 0) * -9 + 224;
        }

        private static string InvalidHebrewNumberFSource(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<string> searchPaths, ref string path, ref string directoryName, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string pathEntry, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> folderEnumerator, ref string folderName, ref string result)
        {
            // Path.GetDirectoryName returns null for a root path, so later steps have to handle a
            // null directoryName.
            directoryName = Path.GetDirectoryName(path);
            resumePoint = 646;
            return null;
        }

        private static string bodyWithStatePinvokeOLE(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<string> searchPaths, ref string path, ref string directoryName, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string pathEntry, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> folderEnumerator, ref string folderName, ref string result)
        {
            resumePoint = 669;
            return null;
        }

        private static PyRuntimeInfo RuntimeParameterInfogetStartOffset(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error, ref PyRuntimeInfo currentPython, ref string[] lines, ref PyRuntimeInfo item, ref string exePath, ref string dllPath, ref Exception caught, ref string message, string preferEmbedded, bool preferStable, bool isEmbedded)
        {
            // A runtime with no DLL version resumes at 778, and one with a version resumes at 771.
            resumePoint = ((string.IsNullOrEmpty(item.VersionDll)) ? 1 : 0) * 7 + 771;
            return null;
        }

        private static void FileAssociationProgIDGetTypedObjectForIUnknown(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref Py.GILState gilState, CodeIDEPythonComponent self)
        {
            // Runs before the exit is recorded. Exit 3 then passes through handler 474.
            self.Ldelematime();
            exitPoint = 3;
            handlerPoint = 474;
        }

        private static void DateTimeParseIgnorePunctuationgetIsNestedFamANDAssem(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref object lockObject, ref List<EntityRef> inputRefs, ref List<EntityRef> outputRefs, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object inputValue, ref Type inputType, ref object inputTarget, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getDataListMethod, ref object listTarget, ref Type listType, ref object treeTarget, ref System.Reflection.MethodInfo getDataTreeMethod, ref object[] treeArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int inputIndex, ref bool hasValue, ref PyTuple argTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int finallyDepth, ref int finallyState, ref PyObject pyFunction, ref PythonException pythonException, ref Exception lastException, CodeIDEPythonComponent self, IGH_DataAccess dataAccess)
        {
            // If the script defines no function, control goes to 282. Otherwise it goes to 281 to
            // call it.
            resumePoint = ((pyFunction == null) ? 1 : 0) * 1 + 281;
        }

        private static string RegistryValueKindAssemblyKeyNameAttribute(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<string> searchPaths, ref string path, ref string directoryName, ref object lockObject, ref string candidate, ref List<string>.Enumerator pathEnumerator, ref string pathEntry, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> folderEnumerator, ref string folderName, ref string result)
        {
            // Further entries loop back to 655 (1 * -21 + 676), and the end of the array continues
            // at 676.
            resumePoint = ((++entryIndex < entries.Length) ? 1 : 0) * -21 + 676;
            return null;
        }

        private static void queueAllowLeadingSign(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ref List<EntityRef> inputRefs, ref List<EntityRef> outputRefs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param mappedInput, ref int outputIndex, ref int refIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param mappedOutput, ref object lockObject, CodeIDEPythonComponent self)
        {
            outputType = Microsoft.CodeAnalysis.PropertiesToSetPrivate.LdarggetReturnXmlElementName.setShortTimePatterngetMethodName.VtableLayoutMaskDontKnow(self.getIsGenericMethodBackgroundYellow[refIndex].Type);
            // Outputs that exist continue at 217. Once outputIndex reaches Params.Output.Count,
            // control goes to 220 instead.
            resumePoint = ((outputIndex < self.Params.Output.Count) ? 0 : 1) * 3 + 217;
        }

        private static List<string> AllDirectoriesVectorToCollectionAdapter(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ref List<string> collection, ref bool found, ref string directory, ref object lockObject, ref IEnumerator<string> enumerator, ref string searchPath, ref string path, ref string fullPath)
        {
            // Exit 5 passes through handler 743.
            exitPoint = 5;
            handlerPoint = 743;
            return null;
        }

        public partial class PyRuntimeInfo
        {
            private static string getIsEmptygetUnicode(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string jsonDir = self.setUseAttributeHashName;
                exitPoint = 0;
                return jsonDir;
            }

            private static void GetInterfaceMapPrivilege(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.SetProfileRootgetHashValue = value;
                exitPoint = 0;
            }

            private static void ResourceManagerCultureFoundInConfigFileUCOMIPersistFile(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.EntryPointEntryParameterType = value;
                exitPoint = 0;
            }

            private static void IEnumUnknownPersist(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, bool value)
            {
                self.ControlDomainPolicyFailure = value;
                exitPoint = 0;
            }

            private static void DynamicPartitionerForIEnumerablesetExclude(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.GetObjectsForNativeVariantsGetRunningObjectTable = value;
                exitPoint = 0;
            }

            private static string getEndOffsetNetworkServiceSid(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string getObjectsForNativeVariantsGetRunningObjectTable = self.GetObjectsForNativeVariantsGetRunningObjectTable;
                exitPoint = 0;
                return getObjectsForNativeVariantsGetRunningObjectTable;
            }

            private static string getServerIdentityObjectSubOvfUn(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string customPropertyImplDeclaredEvents = self.CustomPropertyImplDeclaredEvents;
                exitPoint = 0;
                return customPropertyImplDeclaredEvents;
            }

            private static void CultureFallbackListTasks(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.setUseAttributeHashName = value;
                exitPoint = 0;
            }

            private static void CSTRMarshalerTwoLevelFileEnumerator(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.CustomPropertyImplDeclaredEvents = value;
                exitPoint = 0;
            }

            private static bool UpdateTimeOutgetWebName(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                bool controlDomainPolicyFailure = self.ControlDomainPolicyFailure;
                exitPoint = 0;
                return controlDomainPolicyFailure;
            }

            private static void SetProfileRootGetTypeHandle(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.NotInitializedOpenScope = value;
                exitPoint = 0;
            }

            private static string PermissionSetTripleGetTransparentProxy(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string delegateWellKnownServiceTypeEntry = self.DelegateWellKnownServiceTypeEntry;
                // Like the other accessors of this class, this getter leaves through exit 0.
                exitPoint = 0;
                return delegateWellKnownServiceTypeEntry;
            }

            private static string SafeCspHandleSimple(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string setProfileRootgetHashValue = self.SetProfileRootgetHashValue;
                exitPoint = 0;
                return setProfileRootgetHashValue;
            }

            private static string MacroOAVariantLib(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string notInitializedOpenScope = self.NotInitializedOpenScope;
                exitPoint = 0;
                return notInitializedOpenScope;
            }

            private static void localFinallyBelowNormal(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self, string value)
            {
                self.getAppDomainInitializerArgumentsGetEventProps = value;
                exitPoint = 0;
            }

            private static string InternalPartitionEnumeratorgetCultureInfo(ref int resumePoint, ref int exitPoint, ref int handlerPoint, PyRuntimeInfo self)
            {
                string entryPointEntryParameterType = self.EntryPointEntryParameterType;
                exitPoint = 0;
                return entryPointEntryParameterType;
            }
        }
#endif

        private sealed partial class ParenthesisFormatgetFactory : GHVScodeCSComponentAttribute
        {
            private static void DefineTypeInitializerVisibleToAllHosts(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ParenthesisFormatgetFactory self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The enlarged rectangle is put back after rendering, so hit-testing and the next
                // layout see the full body.
                self.Bounds = self.getConcurrentSchedulerILOnly;
                exitPoint = 8;
            }

            private static void ItemsIDispatchConstantAttribute(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ParenthesisFormatgetFactory self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                exitPoint = 0;
            }

            private static void getTotalSecondsGetChildren(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ParenthesisFormatgetFactory self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // During this pass the normal rectangle is restored before rendering, so the base
                // drawing and wires use the unenlarged size.
                self.Bounds = self.FileIOPermissionFirstMatchCodeGroup;
                resumePoint = 3;
            }

            private static void ComRegisterFunctionAttributeMethodSemanticsAttributes(ref int resumePoint, ref int exitPoint, ref int handlerPoint, Exception exception, ParenthesisFormatgetFactory self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The render call runs under handler state 5, so a failure while drawing continues
                // there instead of leaving Bounds in the normal size.
                self.Render(canvas, graphics, channel);
                exitPoint = 7;
                handlerPoint = 5;
            }

            private static void EventIdGetOwner(ref int resumePoint, ref int exitPoint, ref int handlerPoint, ParenthesisFormatgetFactory self)
            {
                // Layout recomputes Bounds, so the normal rectangle has to be captured right after
                // it. Capturing it later would copy the already enlarged size, and the body would
                // grow on every layout.
                self.Layout();
                self.FileIOPermissionFirstMatchCodeGroup = self.Bounds;
                // The enlarged body keeps the left, top and right edges of the normal layout. Only
                // its bottom is moved down by getTotalFreeSpaceCustomErrorsMode. For example, a
                // laid-out box from (10, 20) to (110, 80) becomes (10, 20) to (110, 80 + that
                // amount).
                self.getConcurrentSchedulerILOnly = RectangleF.FromLTRB(self.FileIOPermissionFirstMatchCodeGroup.Left, self.FileIOPermissionFirstMatchCodeGroup.Top, self.FileIOPermissionFirstMatchCodeGroup.Right, self.FileIOPermissionFirstMatchCodeGroup.Bottom + getTotalFreeSpaceCustomErrorsMode);
                self.Bounds = self.getConcurrentSchedulerILOnly;
                exitPoint = 0;
            }

            static ParenthesisFormatgetFactory()
            {
                ObjectMapInfoBeginEndAwaitableAdapter();
            }
        }
    }
}
